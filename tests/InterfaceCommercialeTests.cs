using System.Linq;
using BraleZo.BD;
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
        private readonly BaseComptaPaye b;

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
            b.Executer("insert into commercial (cm_id, cm_vendeur, cm_util, cm_libelle) values (9, 9, 1, 'Commercial 9')");
            ModeleRessources.Enregistrer();
            using (var context = new bdEntities(new ConnexionModel("127.0.0.1", "SQLEXPRESS", b.Catalog).conn))
            {
                var com = (from c in context.commercial.Include("vendeur").Include("utilisateur")
                           where c.utilisateur.util_id == 1
                           select c).ToList().FirstOrDefault();
                Assert.NotNull(com);
                Assert.Equal(9, com.cm_id);
                Assert.Equal("Vendeur 9", com.vendeur.vend_libelle);
            }
        }


        [Fact]
        public void Recherche_d_article_liste_les_articles_actifs_avec_leur_stock()
        {
            // Comme la saisie des devis (RemplirClient) : la recherche est ouverte pour le type du client ;
            // elle lit les ventes des caisses non clôturées (une caisse ouverte, comme la caisse du jour de 005).
            b.Executer("delete from stock_article where sa_art in (7461,7462); delete from ref_article where ra_art in (7461,7462); delete from article_sous_famille where asf_art in (7461,7462)");
            b.Executer("delete from article where art_id in (7461,7462); delete from sous_famille where soufam_id=70000; delete from famille where fam_id=746; delete from caisse where cais_id=7460");
            b.Executer("insert into famille (fam_id,fam_libelle,fam_tva_defaut,fam_actif) values (746,'MOBILIER',1,'O')");
            b.Executer("insert into article (art_id,art_libelle,art_famille,art_tva,art_puvttc,art_pruht,art_code_gestion,art_valorisation_stock,art_date_creation,art_util,art_actif,art_type,art_coeff_port) "
                + "values (7461,'TABLE CHENE',746,1,240,100,'O','N','20261201',1,'O','m',1),(7462,'CHAISE HETRE',746,1,60,25,'O','N','20261201',1,'O','m',1)");
            b.Executer("insert into ref_article (ra_art,ra_id,ra_ref) values (7461,1,'TCH'),(7462,1,'CHH')");
            b.Executer("insert into stock_article (sa_stock,sa_art,sa_qte) values (1,7461,3),(1,7462,8)");
            b.Executer("insert into sous_famille (soufam_id,soufam_libelle,soufam_famille) values (70000,'CHAISES',746); insert into article_sous_famille (asf_sous_fam,asf_art) values (70000,7462)");
            b.Executer("insert into caisse (cais_id,cais_soc) values (7460,1)");
            ModeleRessources.Enregistrer();
            BraleZo.Data.Modele.ClassVar.serverName = "127.0.0.1";
            BraleZo.Data.Modele.ClassVar.Instance = "SQLEXPRESS";
            BraleZo.Data.Modele.ClassVar.databaseName = b.Catalog;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (System.Windows.Forms.Form m in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                    if (m.Modal) m.Close();
            };
            t.Start();
            using (var rech = new BraleZo.GestionCommerciale.caisse.ventes.FormRechercheArticleLed(false, "PRO"))
            {
                rech.Show();
                System.Windows.Forms.Application.DoEvents();
                t.Dispose();
                var liste = ((System.Windows.Forms.BindingSource)typeof(BraleZo.GestionCommerciale.caisse.ventes.FormRechercheArticleLed)
                    .GetField("rechercheArticleBindingSource", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(rech))
                    .Cast<RechercheArticle>().Where(a => a.ArtId == 7461 || a.ArtId == 7462).ToList();
                Assert.Equal("CHAISE HETRE|60|8|CHAISES|20;TABLE CHENE|240|3||20", string.Join(";", liste.Select(a =>
                    a.ArtLibelle + "|" + a.PrixPublic.ToString("0.##") + "|" + a.StockTotal.Value.ToString("0.##") + "|" + a.SousFamille + "|" + a.TvaTaux.ToString("0.##"))));
            }
        }
    }
}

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
    }
}

using BraleZo.DSN.Classe;
using Xunit;

namespace BraleZo.Tests
{
    public class DsnTests
    {
        [Theory]
        [InlineData("732829320", true)]        // SIREN
        [InlineData("73282932000074", true)]   // SIRET : SIREN + NIC
        [InlineData("732829321", false)]
        [InlineData("73282932000075", false)]
        public void La_cle_de_Luhn_valide_siren_et_siret(string numero, bool attendu)
        {
            Assert.Equal(attendu, Luhn.VerifierCle(numero));
        }
    }
}

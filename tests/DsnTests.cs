using System;
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.DSN;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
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
            [Fact]
        public void Installation_des_tables_DSN_sur_la_base_de_paye_puis_services_remplis()
        {
            // Comme Program.Main puis FormAccueil : base de paye à jour, tables DSN créées par le
            // script 1.0.20.0, tables de référence vides remplies depuis Data/*.csv.
            BaseComptaPaye b = new BaseComptaPaye();
            // Les réglages que Program.Main lit dans conf_dsn.xml (Program est interne à 018).
            Type program = typeof(InstallerDsn).Assembly.GetType("BraleZo.DSN.Program");
            program.GetField("Bdd_name").SetValue(null, b.Catalog);
            program.GetField("Bdd_serveur").SetValue(null, "127.0.0.1");
            program.GetField("Bdd_instance").SetValue(null, "SQLEXPRESS");
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);

            Assert.True(new InstallerDsn(bd).CreateTableDsn("127.0.0.1", b.Catalog, AppDomain.CurrentDomain.BaseDirectory, "1.0.20.0"));
            Assert.Equal("1.0.20", Convert.ToString(b.Valeur("select max(NumVersion) from DSN_Version")).Trim());
            Assert.Equal("", C_DataService.Dsn_Service_Get_Type_Envoi());

            new C_DataService(bd).F_FillDsnTableInfo();
            Assert.Equal("Test", C_DataService.Dsn_Service_Get_Type_Envoi());
        }
    }
}

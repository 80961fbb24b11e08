using System;
using System.Data;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.PAYE;
using Xunit;

namespace BraleZo.Tests
{
    /// <summary>
    /// Règles de la paye, par le code de 003, sur une base neuve du stand-in SQL Server.
    /// </summary>
    public class PayeTests : IClassFixture<BaseComptaPaye>
    {
        private readonly BaseComptaPaye b;

        public PayeTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Connecter();
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);
            // Les adaptateurs partagés gardent la connexion de la première base qu'ils ont lue
            // (celle d'une autre classe de tests) : ceux de cette base-ci.
            Class_var.data = new BraleZo.ComptaPaye.Form_dataset();
        }

        [Fact]
        public void Effectif_moyen_proratise_au_temps_et_aux_mois_de_presence()
        {
            b.Executer("delete from emploi");
            // Un CDI à temps plein toute l'année : 1 chaque mois.
            b.Executer("insert into emploi (emp_id, emp_num_sala, emp_date_debut, emp_contrat, emp_categorie, emp_heures_semaine) " +
                "values (1, 1, '2024-01-01', 'CDI', 'EM', 35)");
            // Un CDI à mi-temps depuis juillet : 0,5 de juillet à décembre.
            b.Executer("insert into emploi (emp_id, emp_num_sala, emp_date_debut, emp_contrat, emp_categorie, emp_heures_semaine) " +
                "values (1, 2, '2024-07-01', 'CDI', 'EM', 17.5)");
            // Apprenti (catégorie AG) et contrat hors CD* : pas comptés.
            b.Executer("insert into emploi (emp_id, emp_num_sala, emp_date_debut, emp_contrat, emp_categorie, emp_heures_semaine) " +
                "values (1, 3, '2024-01-01', 'CDI', 'AG', 35)");
            b.Executer("insert into emploi (emp_id, emp_num_sala, emp_date_debut, emp_contrat, emp_categorie, emp_heures_semaine) " +
                "values (1, 4, '2024-01-01', 'CDR', 'EM', 35)");

            // (12 x 1 + 6 x 0,5) / 12 mois = 1,25
            Assert.Equal(1.25m, Class_paye.CalculerEffectifMoyenPeriodeParMois(2024));
            // Une année sans personne : 0 (pas de donnée).
            Assert.Equal(0m, Class_paye.CalculerEffectifMoyenPeriodeParMois(2020));
        }

        [Fact]
        public void Taux_du_prelevement_a_la_source_par_tranche_de_salaire_imposable()
        {
            // Barème 2022 : bornes incluses, la dernière atteinte l'emporte.
            Assert.Equal(0m, Class_paye.CalculTauxPAs(1651.99m, 2022));
            Assert.Equal(0.5m, Class_paye.CalculTauxPAs(1652m, 2022));
            Assert.Equal(1.3m, Class_paye.CalculTauxPAs(1930.99m, 2022));
            Assert.Equal(2.1m, Class_paye.CalculTauxPAs(2000m, 2022));
            Assert.Equal(2.9m, Class_paye.CalculTauxPAs(2108m, 2023));
        }

        [Fact]
        public void Payes_non_validees_seules_ouvertes()
        {
            Class_societe.Charger_infos_soc();
            b.Executer("delete from paye");
            b.Executer("insert into paye (paye_id, paye_debut_periode, paye_fin_periode, paye_validee) values (1, '2024-01-01', '2024-01-31', 'O')");
            b.Executer("insert into paye (paye_id, paye_debut_periode, paye_fin_periode, paye_validee) values (2, '2024-02-01', '2024-02-29', null)");

            DataTable toutes;
            Class_paye.Charger_payes(out toutes);
            Assert.Equal(2, toutes.Rows.Count);

            DataTable ouvertes;
            Class_paye.Charger_paye_non_valid(out ouvertes);
            Assert.Single(ouvertes.Rows);
            Assert.Equal(2, Convert.ToInt32(ouvertes.Rows[0]["paye_id"]));
        }
        /// <summary>
        /// Bulletin de la paye précédente : un salarié, son emploi, son brut ; toutes les
        /// cotisations patronales à zéro.
        /// </summary>
        private void Bulletin(string contrat, decimal brut)
        {
            b.Executer("delete from emploi");
            b.Executer("delete from cotisation_sal");
            b.Executer("delete from cotisation_retraite");
            b.Executer("delete from elem_paye");
            b.Executer("delete from taux_cotisation");
            b.Executer("insert into emploi (emp_id, emp_num_sala, emp_date_debut, emp_contrat, emp_categorie, emp_heures_semaine) " +
                "values (1, 1, '2023-09-01', '" + contrat + "', 'EM', 35)");
            b.Executer("insert into cotisation_sal (cotsal_num_sala, cotsal_num_paye, cotsal_num_emploi) values (1, 1, 1)");
            DataTable colonnes = new DataTable();
            ClassBD bd = b.Bd();
            bd.Cmd.CommandText = "select * from cotisation_sal where 1=0";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.FillSchema(colonnes, SchemaType.Source);
            foreach (DataColumn c in colonnes.Columns)
            {
                if (c.DataType == typeof(decimal))
                {
                    b.Executer("update cotisation_sal set " + c.ColumnName + "=0");
                }
            }
            b.Executer("update cotisation_sal set cotsal_salaire_brut=" + brut.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // SMIC mensuel en vigueur depuis 2023.
            b.Executer("insert into taux_cotisation (tc_debut_periode, tc_smic_mensuel) values ('2023-01-01', 1766.92)");
        }

        [Fact]
        public void Exoneration_taxe_apprentissage_jusqu_a_six_smic_de_masse_salariale()
        {
            // 6 x 1766,92 = 10601,52 : la borne est comprise.
            Bulletin("APE", 10601.52m);
            Assert.True(Class_paye.ExoTaxeApprentissage(2, new DateTime(2024, 3, 15)));

            Bulletin("APE", 10601.53m);
            Assert.False(Class_paye.ExoTaxeApprentissage(2, new DateTime(2024, 3, 15)));

            // Sans apprenti (APE/APN) dans la paye précédente : pas d'exonération.
            Bulletin("CDI", 1000m);
            Assert.False(Class_paye.ExoTaxeApprentissage(2, new DateTime(2024, 3, 15)));
        }
    }
}

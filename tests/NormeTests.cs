/*
 * Checks the fiscal fingerprint strings for tickets and sales, the default accounts kept by
 * ClassVente.SetParams, and the numbering of tickets and invoices per poste. The fingerprint tests
 * compare the exact string built from fixed amounts and a fixed time, while the numbering tests
 * first write compteur or facture_vente rows into a separate BraleZoTestsNorme database, creating
 * the table if it is missing.
 */
using System;
using System.Collections.Generic;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Norme.FONCTIONS;
using BraleZo.RecupErreur;
using Xunit;

namespace BraleZo.Tests
{
    public class NormeTests
    {
        /// <summary>
        /// xUnit creates an instance per test, so the static error flag is switched off before each
        /// test.
        /// </summary>
        public NormeTests() { ClassErreur.affiche_messagebox = false; }

        /// <summary>
        /// A fixed time makes the fingerprints repeatable; it appears in them as 20240214134525.
        /// </summary>
        static readonly DateTime Heure = new DateTime(2024, 2, 14, 13, 45, 25);

        [Fact]
        public void Empreinte_du_ticket_enchaine_taux_total_heure_numero_et_signature_precedente()
        {
            var montants = new List<ClassFonctions.MontantTtcTaux>
            {
                new ClassFonctions.MontantTtcTaux(12.50m, 20m, 10.42m, 1, 12.50m),
                new ClassFonctions.MontantTtcTaux(3.345m, 5.5m, 3.17m, 2, 3.345m),
            };
            string e = ClassFonctions.EmpreinteTicket(montants, 15.845m, Heure, 12, "VENTE", "SIGPREC", 3, "SOC");
            // In the expected value, 12.50 at 20 and 3.345 at 5.5 appear as 1250, 2000, 335 and
            // 550, the total 15.845 as 1585, and the numbers 12 and 3 side by side as 123; a
            // present previous signature gives O before it is appended.
            Assert.Equal("12502000335550,1585,20240214134525,123,VENTE,O,SIGPREC", e);

            // Premier maillon de la chaîne : une signature précédente blanche donne N
            Assert.EndsWith(",VENTE,N", ClassFonctions.EmpreinteTicket(montants, 15.845m, Heure, 12, "VENTE", "  ", 3, "SOC"));
            // Une signature précédente absente n'est pas une empreinte
            Assert.Equal("", ClassFonctions.EmpreinteTicket(montants, 15.845m, Heure, 12, "VENTE", null, 3, "SOC"));
        }

        [Fact]
        public void Empreinte_de_vente_place_id_seq_et_poste_avant_le_ticket()
        {
            // -3.5 appears as -350, the fourth argument comes first with 1 appended, then the
            // third argument, and an empty previous signature gives N.
            string e = ClassFonctions.EmpreinteVente(-3.5m, Heure, 3000000000000001, 1000000000000005, "", 1, "SOC");
            Assert.Equal("-350,20240214134525,10000000000000051,3000000000000001,N", e);
        }

        [Fact]
        public void Parametres_de_vente_sans_centralisateur_gardent_les_comptes_par_defaut()
        {
            ClassVente.SetParams(null, false, true, null, "SOC", 2, 1, DateTime.Today, DateTime.Today, 1, false);
            // These asserts read static fields, so their values also stay set for the other tests.
            Assert.Equal(41010000, ClassVente.poste_client_centralisateur);
            Assert.Equal(41810000, ClassVente.poste_bl);
            Assert.False(ClassVente.client_gene);
        }
    
        [Fact]
        public void Numero_de_ticket_commence_au_bloc_du_poste_puis_suit_le_compteur()
        {
            var bd = new ClassBD("sql", "BraleZoTestsNorme", "127.0.0.1", "SQLEXPRESS2008");
            bd.Cmd.Connection.Open();
            bd.Cmd.CommandText = "if object_id('compteur') is null create table compteur (c_poste int, c_num_ticket bigint, c_signature_ticket nvarchar(255))";
            bd.Cmd.ExecuteNonQuery();
            bd.Cmd.CommandText = "delete from compteur where c_poste in (3, 4)";
            bd.Cmd.ExecuteNonQuery();
            // Poste 3 starts with counter 0 and an empty signature; poste 4 already stands at
            // 4000000000000041 with signature SIG41.
            bd.Cmd.CommandText = "insert into compteur (c_poste, c_num_ticket, c_signature_ticket) values (3, 0, ''), (4, @num, @sign)";
            bd.AjouterParam("@num", 4000000000000041L);
            bd.AjouterParam("@sign", "SIG41");
            bd.Cmd.ExecuteNonQuery();
            bd.Cmd.Connection.Close();
            // Clearing the parameters stops @num and @sign from being sent again with the next
            // command run through bd.
            bd.Cmd.Parameters.Clear();

            bool prem; string prec;
            // Counter 0 on poste 3 gives 3000000000000001, the first number of that poste's block;
            // poste 4 continues from its stored counter to 4000000000000042 and returns SIG41 as
            // the previous signature.
            Assert.Equal(3000000000000001L, ClassFonctions.NumeroTicket(out prem, out prec, 3, bd, "SOC"));
            Assert.Equal("", prec);
            Assert.Equal(4000000000000042L, ClassFonctions.NumeroTicket(out prem, out prec, 4, bd, "SOC"));
            Assert.Equal("SIG41", prec);
            // Un poste sans compteur n'a pas de numéro
            Assert.Equal(-1L, ClassFonctions.NumeroTicket(out prem, out prec, 9, bd, "SOC"));
        }

        [Fact]
        public void Numero_de_facture_d_un_poste_degrade_avec_comptabilite_reste_dans_le_bloc_du_poste()
        {
            var bd = new ClassBD("sql", "BraleZoTestsNorme", "127.0.0.1", "SQLEXPRESS2008");
            bd.Cmd.Connection.Open();
            bd.Cmd.CommandText = "if object_id('facture_vente') is null create table facture_vente (fv_fac_num int)";
            bd.Cmd.ExecuteNonQuery();
            // L'agence 1 a déjà facturé en 2026 ; le poste 5 en mode dégradé n'a rien facturé.
            bd.Cmd.CommandText = "delete from facture_vente where fv_fac_num between 126000000 and 126999999 or fv_fac_num between 526000000 and 526999999";
            bd.Cmd.ExecuteNonQuery();
            bd.Cmd.CommandText = "insert into facture_vente (fv_fac_num) values (126000007)";
            bd.Cmd.ExecuteNonQuery();
            bd.Cmd.Connection.Close();
            bd.Cmd.Parameters.Clear();

            // param_compta is static; the finally block resets it so the other tests run with it
            // off.
            ClassVente.param_compta = true;
            try
            {
                // With agence 1 already at 126000007, poste 5 still starts its own block at
                // 526000001.
                Assert.Equal(526000001, ClassVente.Calcule_fac_vente_num(new DateTime(2026, 3, 2), 1, 5, true, new DateTime(2026, 12, 31), new DateTime(2025, 12, 31), "SOC", bd));
            }
            finally
            {
                ClassVente.param_compta = false;
            }
        }
    }
}

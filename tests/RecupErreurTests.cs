/*
 * Checks that reporting an error with message boxes turned off still writes the message, tagged
 * with a fresh GUID so earlier runs cannot match, into Erreur.txt in the working directory.
 */
using System;
using System.IO;
using BraleZo.RecupErreur;
using Xunit;

namespace BraleZo.Tests
{
    public class RecupErreurTests
    {
        [Fact]
        public void Erreur_ajoute_au_journal_Erreur_txt()
        {
            ClassErreur.affiche_messagebox = false;
            string marque = "test-" + Guid.NewGuid();
            ClassErreur.AfficherErreur(marque, "SOC");
            Assert.Contains(marque, File.ReadAllText("Erreur.txt"));
        }
    }
}

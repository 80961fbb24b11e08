using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.DSN;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using BraleZo.DSN.Services;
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
            /// <summary>
        /// Base de paye à jour et tables DSN créées par le script 1.0.20.0, avec les réglages que
        /// Program.Main lit dans conf_dsn.xml (Program est interne à 018).
        /// </summary>
        private static ClassBD Installer(BaseComptaPaye b)
        {
            Type program = typeof(InstallerDsn).Assembly.GetType("BraleZo.DSN.Program");
            program.GetField("Bdd_name").SetValue(null, b.Catalog);
            program.GetField("Bdd_serveur").SetValue(null, "127.0.0.1");
            program.GetField("Bdd_instance").SetValue(null, "SQLEXPRESS");
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);
            Assert.True(new InstallerDsn(bd).CreateTableDsn("127.0.0.1", b.Catalog, AppDomain.CurrentDomain.BaseDirectory, "1.0.20.0"));
            return bd;
        }

        [Fact]
        public void Installation_des_tables_DSN_sur_la_base_de_paye_puis_services_remplis()
        {
            // Comme Program.Main puis FormAccueil : base de paye à jour, tables DSN créées par le
            // script 1.0.20.0, tables de référence vides remplies depuis Data/*.csv.
            BaseComptaPaye b = new BaseComptaPaye();
            ClassBD bd = Installer(b);
            Assert.Equal("1.0.20", Convert.ToString(b.Valeur("select max(NumVersion) from DSN_Version")).Trim());
            Assert.Equal("", C_DataService.Dsn_Service_Get_Type_Envoi());

            new C_DataService(bd).F_FillDsnTableInfo();
            Assert.Equal("Test", C_DataService.Dsn_Service_Get_Type_Envoi());
        }
            [Fact]
        public void Parametres_du_declarant_enregistres_puis_relus_par_la_fenetre()
        {
            // Base de paye et tables DSN comme au démarrage de 018 (voir le test précédent).
            BaseComptaPaye b = new BaseComptaPaye();
            Type program = typeof(InstallerDsn).Assembly.GetType("BraleZo.DSN.Program");
            program.GetField("Bdd_name").SetValue(null, b.Catalog);
            program.GetField("Bdd_serveur").SetValue(null, "127.0.0.1");
            program.GetField("Bdd_instance").SetValue(null, "SQLEXPRESS");
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);
            Assert.True(new InstallerDsn(bd).CreateTableDsn("127.0.0.1", b.Catalog, AppDomain.CurrentDomain.BaseDirectory, "1.0.20.0"));
            new C_DataService(bd).F_FillDsnTableInfo();
            string[][] saisie = ParametresDuDeclarant(bd);
            Assert.Equal("DUPONT", Convert.ToString(b.Valeur("select dsn_contact_decl_nom from Infos_Dsn where dsn_actif=1")).Trim());

            using (FrmParamDsn fenetre = new FrmParamDsn(bd))
            {
                fenetre.Show();
                foreach (string[] champ in saisie)
                    Assert.Equal(champ[1], Champ<Control>(fenetre, champ[0]).Text.Trim());
                // Le chargement est allé jusqu'au bout : modes de paiement des organismes listés,
                // base lue dans conf_dsn.xml.
                Assert.NotEqual(0, Champ<ComboBox>(fenetre, "ops_mode_de_paiementComboBox").Items.Count);
                Assert.NotEqual("", Champ<Control>(fenetre, "txtNomBase").Text);
            }
        }

        /// <summary>
        /// La DSN mensuelle de décembre 2026 (essai) d'une paye validée ; rend le fichier .dsn écrit.
        /// Sans organisme URSSAF, la fenêtre qui le demande reçoit son identifiant.
        /// </summary>
        private static string Declarer(BaseComptaPaye b, bool urssaf)
        {
            ClassBD bd = Installer(b);
            BraleZo.ComptaPaye.Class_var.data = new BraleZo.ComptaPaye.Form_dataset();
            new C_DataService(bd).F_FillDsnTableInfo();
            // La paye de décembre 2026 aux taux saisis dans la fenêtre des taux, validée.
            PayeTests.Payes_de_decembre_2026(b);
            b.Executer("update paye set paye_validee='O'");
            b.Executer("update infos_paye set ip_org_formation='03'");
            b.Executer("update salarie set sal_departement_naissance=75, sal_commune_naissance='PARIS'");
            b.Executer("update emploi set emp_code_pcs_ese='551a'");
            b.Executer("insert into dsn_banque (db_nom, db_code_iban, db_bic) values ('BANQUE', 'FR7630001007941234567890185', 'BDFEFRPPXXX')");
            if (urssaf)
                b.Executer("insert into DSN_Organisme_Protection_Social (ops_Identifiant, ops_mode_de_paiement, ops_libelle, ops_code, ops_periodicite) values ('97400000000000', '05', 'URSSAF', 'URSSAF', 'M')");
            ParametresDuDeclarant(bd);
            // La norme que la fenêtre de connexion choisit aujourd'hui.
            C_DsnService.NormeUtilisee = C_Enum.ENumeroVersionNormeUtilisee.Annee2025V1;
            string entree = Path.GetFullPath(C_DsnService.GetValidateurConfig("DsnPathIn"));
            DateTime avant = DateTime.Now.AddSeconds(-1);
            // La fenêtre de la DSN mensuelle est validée telle qu'elle s'ouvre (décembre 2026, essai) ;
            // les messages se ferment (les montants des organismes ne sont pas modifiés).
            Timer t = new Timer { Interval = 300 };
            t.Tick += (o, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList())
                {
                    if (m is FormCreerDeclaration) typeof(FormCreerDeclaration).GetMethod("btnValider_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { null, EventArgs.Empty });
                    else if (m is FormCreerOrganismeProtectionSocial ops)
                    {
                        if (!ops.Visible) continue;
                        ops.ops_IdentifiantTextBox.Text = "97400000000000";
                        ((Button)ops.AcceptButton).PerformClick();
                    }
                    else m.Close();
                }
            };
            t.Start();
            // Le programme tourne en français (./start).
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            try
            {
                Assert.True(new C_DsnService(new C_Identifiants(), C_Enum.EModeService.Degrade, bd).CreerDeclaration(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31)));
            }
            finally
            {
                t.Stop();
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            return Directory.GetFiles(entree, "*.dsn").Single(f => File.GetLastWriteTime(f) >= avant);
        }

        /// <summary>Le rapport du validateur sur le fichier.</summary>
        private static string Rapport(string fichier)
        {
            return File.ReadAllText(Path.Combine(Path.GetFullPath(C_DsnService.GetValidateurConfig("DsnPathOut")), Path.GetFileName(fichier) + ".xml"));
        }

        [Fact]
        public void Declaration_mensuelle_d_une_paye_validee_ecrite_puis_controlee()
        {
            string fichier = Declarer(new BaseComptaPaye(), true);
            string[] lignes = File.ReadAllLines(fichier);
            // Par salarié (DUPONT puis MARTIN) : le brut (S21.G00.51, type 001) et, par code de
            // cotisation (S21.G00.81), le montant du bulletin : CSG déductible 072, chômage 040.
            Func<string, string, string, string[]> valeurs = (type, code, montant) => lignes.Select((l, i) => new { l, i })
                .Where(x => x.l == type + ",'" + code + "'")
                .Select(x => lignes.Skip(x.i + 1).First(l => l.StartsWith(montant)))
                .ToArray();
            Assert.Equal(new[] { "S21.G00.51.013,'1300.00'", "S21.G00.51.013,'2226.67'" }, valeurs("S21.G00.51.011", "001", "S21.G00.51.013"));
            Assert.Equal(new[] { "S21.G00.81.004,'86.85'", "S21.G00.81.004,'148.76'" }, valeurs("S21.G00.81.001", "072", "S21.G00.81.004"));
            Assert.Equal(new[] { "S21.G00.81.004,'52.00'", "S21.G00.81.004,'89.07'" }, valeurs("S21.G00.81.001", "040", "S21.G00.81.004"));
            // Le bordereau URSSAF : les cotisations URSSAF des bulletins, arrondies par groupe : CSG/CRDS 336
            // + plafonné 545 + déplafonné (maladie, vieillesse, allocations familiales, autonomie) 468 + FNAL 4
            // + chômage 141 + AGS 9 + apprentissage 21 + formation 19 - réduction générale 607 (746 moins sa part
            // retraite complémentaire, 139, déclarée à l'Agirc-Arrco).
            Assert.Contains("S21.G00.22.005,'936.00'", lignes);
            // Le rapport du validateur, sans anomalie.
            Assert.Contains("<etat>OK</etat>", Rapport(fichier));
        }

        [Fact]
        public void Declaration_mensuelle_sans_organisme_URSSAF_le_fait_saisir_puis_controlee()
        {
            // Base neuve : l'organisme URSSAF est demandé à l'utilisateur quand la déclaration le cherche.
            BaseComptaPaye b = new BaseComptaPaye();
            string fichier = Declarer(b, false);
            Assert.Equal("97400000000000|05|URSSAF", Convert.ToString(b.Valeur("select ops_Identifiant + '|' + ops_mode_de_paiement + '|' + ops_libelle from DSN_Organisme_Protection_Social where ops_code='URSSAF'")));
            Assert.Equal("2026121.dsn", Path.GetFileName(fichier));
            Assert.Contains("<etat>OK</etat>", Rapport(fichier));
        }

        [Fact]
        public void Gestion_commerciale_lie_les_ressources_de_la_DSN_qu_elle_charge_comme_la_DSN()
        {
            // Les images de la DSN se lisent par System.Resources.Extensions 4.0.0.0, livrée en 8.0.0.0 : le programme 005, qui charge la DSN
            // (ruban « DSN », Class_var.LancerDSN), la lie comme la DSN seule ; sans liaison, un chargeur strict (mono --assembly-loader=strict)
            // refuse DeserializingResourceReader et la fenêtre d'accueil ne s'ouvre pas.
            string bin = Path.GetDirectoryName(typeof(DsnTests).Assembly.Location);
            Func<string, string> liaison = programme => string.Join(" ", System.Xml.Linq.XDocument.Load(Path.Combine(bin, programme + ".exe.config")).Descendants()
                .Where(e => e.Name.LocalName == "dependentAssembly" && e.Elements().Any(i => (string)i.Attribute("name") == "System.Resources.Extensions"))
                .SelectMany(e => e.Elements().Where(r => r.Name.LocalName == "bindingRedirect")).Select(r => (string)r.Attribute("oldVersion") + ">" + (string)r.Attribute("newVersion")));
            Assert.Equal("0.0.0.0-8.0.0.0>8.0.0.0", liaison("BraleZo.DSN"));
            Assert.Equal(liaison("BraleZo.DSN"), liaison("BraleZo.GestionCommerciale"));
        }

        /// <summary>
        /// Les paramètres du déclarant saisis dans la fenêtre des paramètres (FrmParamDsn) et enregistrés.
        /// </summary>
        internal static string[][] ParametresDuDeclarant(ClassBD bd)
        {
            // Les réglages du programme (le .config à côté de l'assemblage) : sans eux, le premier
            // enregistrement les écrit puis redémarre le programme.
            string config = typeof(FrmParamDsn).Assembly.Location + ".config";
            if (!File.Exists(config))
                using (FileStream f = File.Create(config))
                    C_DsnService.AppConfiguration().CopyTo(f);
            // Les messages de la fenêtre (« Enregistrement effectué avec succès! ») se ferment seuls.
            Timer ok = new Timer { Interval = 200 };
            ok.Tick += (o, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().Name.Contains("MessageBox")).ToList()) m.Close(); };
            ok.Start();
            try
            {
                string[][] saisie = {
                    new[] { "txtBoxDecNom", "DUPONT" }, new[] { "txtDeclarantPrenom", "JEAN" }, new[] { "txtDeclTel", "0102030405" },
                    new[] { "decl_mail_ultraTextEditor3", "jean@demo.fr" }, new[] { "emet_nom_ultraTextEditor1", "DUPONT JEAN" },
                    new[] { "emet_tel_ultraTextEditor4", "0102030405" }, new[] { "emet_mail_ultraTextEditor2", "jean@demo.fr" },
                    new[] { "dest_cre_siren_ultraTextEditor8", "732829320" }, new[] { "dest_cre_nic_ultraTextEditor6", "00074" },
                    new[] { "dest_cre_mail_ultraTextEditor5", "jean@demo.fr" }, new[] { "siege_siren_ultraTextEditor4", "732829320" },
                    new[] { "siege_nic_ultraTextEditor1", "00074" }, new[] { "siege_apen_ultraTextEditor2", "4711F" },
                    new[] { "siege_adr_ultraTextEditor5", "1 RUE DU PORT" }, new[] { "siege_cpost_ultraTextEditor6", "97400" },
                    new[] { "siege_loc_ultraTextEditor3", "SAINT DENIS" }, new[] { "etab_nic_ultraTextEditor6", "00074" },
                    new[] { "etab_apet_ultraTextEditor5", "4711F" }, new[] { "numero_fraction_ultraTextEditor1", "11" } };
                using (FrmParamDsn fenetre = new FrmParamDsn(bd))
                {
                    fenetre.Show();
                    foreach (string[] champ in saisie)
                        Champ<Control>(fenetre, champ[0]).Text = champ[1];
                    Assert.True(fenetre.Enregistrer());
                }
                return saisie;
            }
            finally
            {
                ok.Stop();
            }
        }

        private static T Champ<T>(FrmParamDsn fenetre, string nom)
        {
            return (T)typeof(FrmParamDsn).GetField(nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(fenetre);
        }

        [Fact]
        public void Le_numero_d_ordre_suivant_depasse_un_suffixe_a_deux_chiffres()
        {
            // Déclarations de décembre 2026 n° 9 et 10 : la suivante est la 11, pas une seconde 10.
            BaseComptaPaye b = new BaseComptaPaye();
            Installer(b);
            b.Executer("insert into DSN_Declaration (Numero_Ordre) values ('2026129'), ('20261210')");
            Assert.Equal(20261211, C_DataService.F_GetNewNumeroOrdre_Declaration("202612"));
        }

        [Fact]
        public void Fin_de_contrat_a_annuler_choisie_avant_son_accuse_de_reception()
        {
            // Une fin de contrat envoyée ce mois-ci (essai) dont l'accusé de réception n'est pas encore revenu :
            // la choisir dans la liste reprend son numéro d'ordre.
            BaseComptaPaye b = new BaseComptaPaye();
            ClassBD bd = Installer(b);
            b.Executer("insert into DSN_Declaration (Numero_Ordre, Nature_Declaration, Type_Declaration, Date_Mois_Principal, Id_Flux) values ('2026121', 'SignalementFinContratTravail', 'Normale', '" + DateTime.Today.ToString("01MMyyyy") + "', 'F1')");
            b.Executer("insert into DSN_EnvoiAAE (Id_Flux, NumOrdre, Essai_Reel) values ('F1', 2026121, '01')");
            b.Executer("insert into DSN_Fin_Contrat (Numero_Ordre, Matricule_Salarie, Nombre_Heures_DIF, Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP, Salaire_Net_Horaire_Salarie, Montant_Indemnite_Preavis) values ('2026121', '1', 0, 0, 0, 0)");
            C_DataService service = new C_DataService(bd) { P_DebutPeriode = DateTime.Today, P_CodeEnvoiFichier = C_Enum.ECodeEnvoiFichier.Essai, P_NatureDeclaration = C_Enum.ENatureDeclaration.SignalementFinContratTravail };
            using (FormSelectDeclarationAnnule fenetre = new FormSelectDeclarationAnnule(service, new Salarie { Matricule = 1 }))
            {
                fenetre.Show();
                Func<string, object> champ = nom => typeof(FormSelectDeclarationAnnule).GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fenetre);
                Infragistics.Win.UltraWinGrid.UltraGrid grille = (Infragistics.Win.UltraWinGrid.UltraGrid)champ("dsnDeclarationUltraGrid");
                typeof(FormSelectDeclarationAnnule).GetMethod("dsnDeclarationUltraGrid_BeforeRowActivate", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(fenetre, new object[] { grille, new Infragistics.Win.UltraWinGrid.RowEventArgs(grille.Rows[0]) });
                Assert.Equal("2026121", ((Control)champ("AnnuleRemplace_NumOrdre_textBox")).Text);
            }
        }

        [Fact]
        public void Le_contrat_declare_garde_son_dispositif_de_politique_publique()
        {
            // Le CDI (nature 01, dispositif 99) du salarié 1 dans la DSN mensuelle de décembre 2026, gardé après
            // son envoi pour les changements du mois suivant.
            BaseComptaPaye b = new BaseComptaPaye();
            C_DeclarationSocialeNominative dsn = Vide<C_DeclarationSocialeNominative>();
            dsn.P_DsnDataService = new C_DataService(Installer(b));
            dsn.P_Declaration = Vide<C_DeclarationSocialeNominative.C_SousGroupeDeclaration>();
            dsn.P_Declaration.Mois = new C_DeclarationSocialeNominative.C_SousGroupeDeclaration.C_RubriqueDeclarationMois(new DateTime(2026, 12, 1), new List<C_Rubrique>());
            dsn.P_Declaration.Entreprise = Vide<C_DeclarationSocialeNominative.C_SousGroupeEntreprise>();
            dsn.P_Declaration.Entreprise.EtablissementAffectation = Vide<C_DeclarationSocialeNominative.C_SousGroupeEtablissementAffectation>();
            C_DeclarationSocialeNominative.C_SousGroupeContratTravail contrat = Vide<C_DeclarationSocialeNominative.C_SousGroupeContratTravail>();
            List<C_Rubrique> rubriques = new List<C_Rubrique>();
            contrat.Numero = new C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueNumero("00001", rubriques);
            contrat.Nature = new C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueNature(new ContratTravail { Nature = "CDI", StatutCategorieAa = "" }, rubriques);
            contrat.DispositifPolitique = new C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueDispositifPolitique("CDI", rubriques);
            C_DeclarationSocialeNominative.C_SousGroupeIndividu individu = Vide<C_DeclarationSocialeNominative.C_SousGroupeIndividu>();
            individu.Salarie = new Salarie { NumeroSalarie = 1 };
            individu.Identifiant = new C_DeclarationSocialeNominative.C_SousGroupeIndividu.C_RubriqueIdentifiant("1850775123456", rubriques);
            individu.NomFamille = new C_DeclarationSocialeNominative.C_SousGroupeIndividu.C_RubriqueNomFamille("DUPONT", rubriques);
            individu.Prenoms = new C_DeclarationSocialeNominative.C_SousGroupeIndividu.C_RubriquePrenoms("JEAN", rubriques);
            individu.DateNaissance = new C_DeclarationSocialeNominative.C_SousGroupeIndividu.C_RubriqueDateNaissance(new DateTime(1985, 7, 1), rubriques);
            individu.ContratTravail = new List<C_DeclarationSocialeNominative.C_SousGroupeContratTravail> { contrat };
            dsn.P_Declaration.Entreprise.EtablissementAffectation.Individus = new List<C_DeclarationSocialeNominative.C_SousGroupeIndividu> { individu };

            Assert.True(dsn.P_DsnDataService.F_MajChangementSalarie(dsn));
            Assert.Equal("99", Convert.ToString(b.Valeur("select A_Dispositif_Politique from DSN_Changement_Contrat_V2")));
        }

        private static T Vide<T>()
        {
            return (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
        }

        [Fact]
        public void La_zone_de_saisie_videe_se_dit_vide()
        {
            // Mes_controls.NumericBox de la DSN et celle de 022.
            foreach (Assembly assemblage in new[] { typeof(FrmParamDsn).Assembly, typeof(pdfgenerateur.Impression_Image_BL).Assembly })
            {
                TextBox zone = (TextBox)Activator.CreateInstance(assemblage.GetType("Mes_controls.NumericBox"));
                Func<bool> vide = () => (bool)zone.GetType().GetProperty("TextEmpty").GetValue(zone);
                zone.Text = "12";
                Assert.False(vide());
                zone.Text = "";
                Assert.True(vide());
                zone.Dispose();
            }
        }
    }
}

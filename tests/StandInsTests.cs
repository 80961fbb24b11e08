/*
 * Opens business windows on a database that each test's constructor brings up to date with
 * Form_maj.Maj, then checks what their grids, labels and combo boxes show once the window's own
 * loading method has run on seeded rows. The constructor points the GestionCommerciale connection
 * settings at the fixture catalog, turns off error message boxes, loads the company information
 * and sets the thread culture to fr-FR; Dispose puts the earlier culture back. Most assertions
 * compare whole formatted strings, so they depend on French number and date formatting as well as
 * on the values.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace BraleZo.Tests
{
    /// <summary>
    /// Ce que les stand-ins de la grille Infragistics et de SQL Server font comme le composant et le
    /// serveur réels, vu dans les fenêtres du premier commit qui s'en servent.
    /// </summary>
    public class StandInsTests : IClassFixture<BaseComptaPaye>, IDisposable
    {
        private readonly BaseComptaPaye b;
        /// <summary>
        /// Captured when the instance is built, before the constructor changes the culture, so that
        /// Dispose can restore it after each test.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public StandInsTests(BaseComptaPaye b)
        {
            this.b = b;
            // Connecter runs before the connection settings and Maj below.
            b.Connecter();
            BraleZo.GestionCommerciale.Class_var.Set_type("sql");
            BraleZo.GestionCommerciale.Class_var.Set_serveur("127.0.0.1");
            BraleZo.GestionCommerciale.Class_var.Set_instance("SQLEXPRESS");
            BraleZo.GestionCommerciale.Class_var.Set_catalog(b.Catalog);
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);
            BraleZo.RecupErreur.ClassErreur.affiche_messagebox = false;
            BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
        }

        public void Dispose() { Thread.CurrentThread.CurrentCulture = culture; }

        /// <summary>
        /// Fetches a private member by name through ComptaPayeTests.Prive and casts it; a wrong
        /// type throws InvalidCastException.
        /// </summary>
        private static T Champ<T>(object f, string nom) { return (T)ComptaPayeTests.Prive(f, nom); }

        [Fact]
        public void Colonnes_ajoutees_a_la_source_montrees_qte_et_ca_carburant()
        {
            // Removes earlier fuel articles (type 'C') so that only the two below appear as
            // columns.
            b.Executer("delete from article where art_type='C'");
            b.Executer("insert into article (art_id,art_libelle,art_type) values (5601,'SP95-E10','C'),(5602,'GAZOLE','C')");
            b.Executer("insert into caisse (cais_id,cais_fin) values (5601,'20260302 18:00')");
            // Quantities 70 and 60, amounts excluding tax 104.58 and 87.50, both on the till
            // closed inside the chosen range.
            b.Executer("insert into vente (v_caisse,v_art,v_qte,v_ht) values (5601,5601,70,104.58),(5601,5602,60,87.50)");
            using (var f = new BraleZo.GestionCommerciale.stocks.carburant.Form_ventes_carburant_2())
            {
                f.Show();
                Champ<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "deb_ultraDateTimeEditor1").DateTime = new DateTime(2026, 3, 1);
                Champ<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "fin_ultraDateTimeEditor2").DateTime = new DateTime(2026, 3, 31);
                // Monthly grouping over the range gives the single row read below.
                Champ<RadioButton>(f, "mensuel_radioButton1").Checked = true;
                ComptaPayeTests.Appeler(f, "Charger_carb");
                var g = Champ<UltraGrid>(f, "ultraGrid");
                var l = g.Rows[0];
                // Only visible columns are joined, as header then cell text: 104.58 shows as 105
                // and 87.50 as 88, the quantity total is 70 + 60 = 130 and the amount total 104.58
                // + 87.50 = 192.08 shows as 192.
                Assert.Equal("DATE 01/03/2026 - 31/03/2026|Qté SP95-E10 70|CA HT SP95-E10 105|Qté GAZOLE 60|CA HT GAZOLE 88|CUMUL Qté 130|CUMUL HT 192",
                    string.Join("|", g.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).Select(c => c.Header.Caption + " " + l.Cells[c].Text)));
            }
        }

        [Fact]
        public void Formule_vers_la_ligne_parente_part_du_fournisseur_dans_sa_famille()
        {
            b.Executer("insert into famille (fam_id,fam_libelle) values (5611,'OUTILLAGE')");
            b.Executer("insert into personne (pers_id,pers_nom) values (5611,'FOURNITECH')");
            b.Executer("insert into fournisseur (fourn_id,fourn_pers) values (5611,5611)");
            b.Executer("insert into article (art_id,art_libelle,art_famille) values (5611,'MAR500',5611)");
            b.Executer("insert into facture_achat (fa_id,fa_fournisseur,fa_date_facture) values (5611,5611,getdate())");
            // One purchase line of 4 units worth 62 excluding tax, the only purchase for this
            // family.
            b.Executer("insert into elem_achat (ea_fac,ea_ligne,ea_art,ea_qte,ea_ht) values (5611,1,5611,4,62)");
            using (var f = new BraleZo.GestionCommerciale.STATS.boutique.Form_fourn_famille_part())
            {
                f.Show();
                ComptaPayeTests.Appeler(f, "charger_donnees");
                // Picks the OUTILLAGE family row, then requires exactly one supplier row in its
                // child band.
                var fourn = Champ<UltraGrid>(f, "ultraGrid1").Rows.Single(r => r.Cells["fam_libelle"].Text == "OUTILLAGE").ChildBands[0].Rows.Single();
                // The supplier holds all 62 of the family's 62, so pourc reads 100,00, with a
                // comma under fr-FR.
                Assert.Equal("FOURNITECH 62 100,00", fourn.Cells["FOURNISSEUR"].Text + " " + Convert.ToDecimal(fourn.Cells["HT"].Value).ToString("0") + " " + fourn.Cells["pourc"].Text);
            }
        }

        [Fact]
        public void Cellule_calculee_changee_leve_la_mise_a_jour_total_de_la_facture_de_frais_generaux()
        {
            // Class_var.data is replaced by a new Form_dataset and its tables are loaded before
            // the form is created.
            BraleZo.ComptaPaye.Class_var.data = new BraleZo.ComptaPaye.Form_dataset();
            BraleZo.ComptaPaye.Class_var.data.charges_tables();
            using (var f = new BraleZo.ComptaPaye.COMPTA.Form_saisie_fac_FG_immos())
            {
                f.Show();
                // Debut_saisie gives the first row, which is made active before its cells are
                // changed.
                ComptaPayeTests.Appeler(f, "Debut_saisie");
                var g = Champ<UltraGrid>(f, "ultraGrid");
                var l = g.Rows[0];
                g.ActiveRow = l;
                l.Cells["Code TVA"].Value = (short)1;
                // Comme Entrée sur le montant HT : la TVA 40, puis le TTC 240 par sa formule.
                l.Cells["Mt. HT"].Value = 200m;
                Assert.Equal("40 240", Convert.ToDecimal(l.Cells["TVA"].Value).ToString("0") + " " + Convert.ToDecimal(l.Cells["Mt. TTC"].Value).ToString("0"));
                // The total label must already read 240 straight after the cell change, with no
                // other call.
                Assert.Equal(240m, Convert.ToDecimal(Champ<Control>(f, "tot_ttc_calc_ultraLabel").Text));
            }
        }

        [Fact]
        public void Source_refaite_puis_reliee_ses_nouvelles_colonnes_seules_ecritures_par_journal()
        {
            b.Executer("delete from ecriture_comptable");
            // Two OD entries of 10 in February, one debit and one credit, on the same account.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred) values " +
                "(47100000,'20260210','OD','ECR 1',10,'D'),(47100000,'20260215','OD','ECR 2',10,'C')");
            using (var f = new BraleZo.ComptaPaye.COMPTA.visu.FormTableauEcrituresJournaux())
            {
                f.Show();
                Champ<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "deb_ultraDateTimeEditor2").DateTime = new DateTime(2026, 1, 1);
                Champ<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "fin_ultraDateTimeEditor1").DateTime = new DateTime(2026, 3, 15);
                // The range covers three months, and their count columns must come newest first.
                Assert.True(f.Charger());
                var g = Champ<UltraGrid>(f, "ultraGrid");
                Assert.Equal("03/2026,02/2026,01/2026", string.Join(",", g.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden && c.Key.StartsWith("nb_")).Select(c => c.Header.Caption)));
                var od = g.Rows.Single(r => r.Cells["LIBELLE"].Text.StartsWith("OD :"));
                // The count column key uses the first day of the month; February holds both
                // entries, so it shows 2, as does the total number of movements.
                Assert.Equal("2 2", od.Cells["nb_01/02/2026"].Text + " " + od.Cells["Nb mouvements"].Text);
            }
        }

        [Fact]
        public void Colonnes_jointes_remplies_apres_la_liaison_montrees_remises_en_cuve()
        {
            b.Executer("insert into article (art_id,art_libelle,art_type,art_actif) values (5621,'SP95-E10','C','O')");
            b.Executer("insert into caisse (cais_id,cais_fin) values (5621,'20260302 18:00')");
            b.Executer("insert into remise_en_cuve (rec_caisse,rec_sous_caisse,rec_carb,rec_qte,rec_date) values (5621,2,5621,25.5,'20260302 10:00')");
            // tab_droits is static, so this right stays granted for the tests that run after this
            // one.
            BraleZo.Utilisateur.Class_user.tab_droits["ua_stock_carbu_remise_nvo"] = true;
            using (var f = new BraleZo.GestionCommerciale.stocks.carburant.Form_grille_remise_cuve())
            {
                f.Show();
                // DoEvents lets pending window messages run before the grid is read.
                Application.DoEvents();
                var g = Champ<UltraGrid>(f, "ultraGrid1");
                var vue = g.Controls.OfType<DataGridView>().Single();
                // Reads the displayed value from the DataGridView held by the grid, matching its
                // column to the grid column through Tag.
                Func<string, object> montre = cle => vue.Rows[0].Cells[vue.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == g.DisplayLayout.Bands[0].Columns[cle]).Index].FormattedValue;
                Assert.Equal("SP95-E10", montre("art_libelle"));
                // StartsWith, since the time of the till closing follows the date.
                Assert.StartsWith("02/03/2026", montre("cais_fin").ToString());
            }
        }

        [Fact]
        public void Cast_en_char_sans_longueur_sur_trente_dossiers_a_rectifier()
        {
            b.Executer("insert into personne (pers_id,pers_nom) values (5631,'IMPORTEX')");
            b.Executer("insert into fournisseur (fourn_id,fourn_pers) values (5631,5631)");
            b.Executer("insert into facture_achat (fa_id,fa_fournisseur,fa_enregistrement) values (5631,5631,1042)");
            b.Executer("insert into depotage (depot_id,depot_fac,depot_valide) values (5631,5631,'O')");
            b.Executer("insert into dossier_import (di_id,di_num_enregistrement,di_date) values (5631,'IMP-2026-042','20260305')");
            b.Executer("insert into facture_import (fi_fac,fi_dossier) values (5631,5631)");
            using (var f = new BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_rectif_depotage_facture())
            {
                f.Show();
                // The date reads in SQL Server's default text form for a datetime converted to
                // char: month abbreviation, day padded with a space, year, then the time with AM
                // or PM.
                Assert.Equal("DOSSIER n° IMP-2026-042 du Mar  5 2026 12:00AM", Champ<ComboBox>(f, "fac_comboBox1").Text);
            }
        }

        [Fact]
        public void Expression_groupee_externe_dans_une_sous_requete_mois_differents_centralisateur_clients()
        {
            b.Executer("delete from ecriture_comptable; delete from ecriture_client");
            // Client 5641 is linked to account 41100641, the account used by the general ledger
            // entries below.
            b.Executer("insert into client_credit (cc_id,cc_pers,cc_poste) values (5641,5641,41100641)");
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_montant,ec_deb_cred) values " +
                "(41100641,'20260110','VE',100,'D'),(41100641,'20260205','VE',70,'D'),(41100641,'20260220','VE',50,'D')");
            b.Executer("insert into ecriture_client (ec_client,ec_date_ecr,ec_journal,ec_montant,ec_deb_cred) values " +
                "(5641,'20260110','VE',100,'D'),(5641,'20260205','VE',100,'D'),(5641,'20260315','BQ',30,'C')");
            using (var f = new Form_diff_cli_centr2())
            {
                f.Show();
                // Decimals are shown with no decimal places; anything else, such as a database
                // null, is shown as "-".
                Func<object, string> v = o => o is decimal d ? d.ToString("0") : "-";
                Func<UltraGridRow, string, string> m = (r, c) => v(r.Cells["montant_" + c + "_gene"].Value) + "/" + v(r.Cells["montant_" + c + "_cli"].Value);
                // The first month is absent because both sides hold 100; the second shows debits
                // 70 + 50 = 120 against 100; the third shows no ledger value against a client
                // credit of 30.
                Assert.Equal("2026-2 120/100 0/0|2026-3 -/0 -/30", string.Join("|", Champ<UltraGrid>(f, "ultraGrid4").Rows.Select(r => r.Cells["annee"].Text + "-" + r.Cells["mois"].Text + " " + m(r, "deb") + " " + m(r, "cred"))));
            }
        }
    }
}

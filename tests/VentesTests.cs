/*
 * Tests the sales history, payment, cash-journal and sales-statistics windows against one fixed
 * trading day on register 41, with extra data for two tests each of clothing sales on register 42
 * and of invoiced delivery notes. xUnit builds a new instance for every test. The constructor
 * connects through the shared fixture, empties the sales tables and writes the same articles,
 * sellers and three tickets each time. Each test then opens a window and fills its date pickers or
 * combo boxes through reflection. It calls the window's own load method by name and reads back the
 * grid, DataTable or label the window filled.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.GestionCommerciale;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using Class_var = BraleZo.GestionCommerciale.Class_var;

namespace BraleZo.Tests
{
    /// <summary>
    /// Historique, règlements, brouillard et statistiques des ventes de la gestion commerciale, par
    /// leurs fenêtres, sur une journée de trois ventes faites en données : les lignes que
    /// ClassVente.Enregistrer écrit (007 ClassVente.CreationVente.cs) pour des ventes comptant sans client.
    /// 2 STYLO + 1 CAHIER = 9,20 payés 20,00 en espèces (rendu 10,80) ; 10,90 par chèque ; 12,60 par
    /// carte : 32,70 TTC, 27,25 HT, revient 15,00.
    /// </summary>
    public class VentesTests : IClassFixture<BaseComptaPaye>, IDisposable
    {
        /// <summary>
        /// Fixture shared by every test of the class; it owns the connection and runs the raw SQL
        /// and scalar queries.
        /// </summary>
        private readonly BaseComptaPaye b;
        /// <summary>
        /// Ticks every 500 ms while a message loop runs, including the loop of a modal box, so a
        /// box opened by a window is closed instead of blocking the test run.
        /// </summary>
        private readonly System.Windows.Forms.Timer fermer = new System.Windows.Forms.Timer { Interval = 500 };
        /// <summary>
        /// The day of the three constructor tickets; every period-based test sets both ends of its
        /// period to this date.
        /// </summary>
        private static readonly DateTime Jour = new DateTime(2026, 3, 10);
        /// <summary>
        /// Expected value of the cheque id written in the constructor; the last assertion of the
        /// payment test reads it back with Convert.ToInt64 to compare it.
        /// </summary>
        private const long Cheque = 2603101100001; // poste 0 × 10^14 + 260310110000 × 10 + 1, comme la caisse le bâtit

        /// <summary>
        /// Runs before each test, so every test starts from the same rows whatever an earlier test
        /// inserted or updated.
        /// </summary>
        public VentesTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Connecter();
            ClassBD bd = b.Bd();
            // Form_maj.Maj is run on the fixture's base before any row is written, taking the base
            // by reference.
            Form_maj.Maj(ref bd);
            // With message boxes turned off in the error class, a caught error does not wait on a
            // modal dialog.
            BraleZo.RecupErreur.ClassErreur.affiche_messagebox = false;
            // Une fenêtre qui ne trouve rien le dit (« Pas de ventes enrégistrées ») : la boîte se ferme, le test échoue sans attendre.
            fermer.Tick += (o, e) => { foreach (System.Windows.Forms.Form m in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(m => m.GetType().Name.Contains("MessageBox")).ToList()) m.Close(); };
            // Started only after its Tick handler is attached, so the first tick already closes
            // boxes.
            fermer.Start();
            BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
            BraleZo.Utilisateur.Class_user._niveau = 1;
            // The sales, payment, cheque, ticket, seller-quantity, cash-movement, challenge and
            // register tables are emptied whole; articles, families and sellers are removed only
            // in the 7401 to 7403 id range the tests use.
            b.Executer("delete from vente; delete from reglement; delete from cheque_encaiss; delete from ticket; delete from vente_vendeur; delete from mvt_caisse; " +
                "delete from article_challenge; delete from caisse; delete from ref_article where ra_art between 7401 and 7403; delete from article where art_id between 7401 and 7403; " +
                "delete from famille where fam_id in (7401,7402); delete from vendeur where vend_id in (7401,7402)");
            b.Executer("insert into famille (fam_id,fam_libelle,fam_poste_produit) values (7401,'ECRITURE',70700000),(7402,'CAHIERS',70700000)");
            b.Executer("insert into article (art_id,art_libelle,art_famille,art_tva,art_puvttc,art_pruht) values " +
                "(7401,'STYLO',7401,1,1.5,0.4),(7402,'CAHIER',7402,1,6.2,3.5),(7403,'GOMME',7401,1,1.7,0.7)");
            b.Executer("insert into ref_article (ra_art,ra_id,ra_ref) values (7401,1,'STY001'),(7402,1,'CAH002'),(7403,1,'GOM003')");
            b.Executer("insert into vendeur (vend_id,vend_libelle) values (7401,'PAUL'),(7402,'MARIE')");
            // The cahier, article 7402, is the only challenge article, worth 5 points per unit;
            // Vente writes seller quantities for that article alone.
            b.Executer("insert into article_challenge (art_art,art_points) values (7402,5)");
            b.Executer("insert into caisse (cais_id,cais_fin) values (41,'20260310')");
            // ticket, vendeur, mode, donné, rendu ; lignes : article, famille, quantité, revient de la ligne, HT, TVA
            Vente(1, 10, 7401, 1, 20m, 10.8m, new[] { 7401m, 7401, 2, 0.8m, 2.5m, 0.5m }, new[] { 7402m, 7402, 1, 3.5m, 5.1667m, 1.0333m });
            // Ticket 2, mode 2: cahier 6.20 + stylos 3.00 + gomme 1.4167 + 0.2833 = 1.70, so
            // 10.90, sold by seller 7402.
            Vente(2, 11, 7402, 2, 10.9m, 0m, new[] { 7402m, 7402, 1, 3.5m, 5.1667m, 1.0333m }, new[] { 7401m, 7401, 2, 0.8m, 2.5m, 0.5m }, new[] { 7403m, 7401, 1, 0.7m, 1.4167m, 0.2833m });
            // Ticket 3, mode 3: 3.00 + 6.20 + two gommes 3.40 = 12.60; the three tickets hold 8
            // lines, 27.25 HT and 15.00 cost.
            Vente(3, 12, 7401, 3, 12.6m, 0m, new[] { 7401m, 7401, 2, 0.8m, 2.5m, 0.5m }, new[] { 7402m, 7402, 1, 3.5m, 5.1667m, 1.0333m }, new[] { 7403m, 7401, 2, 1.4m, 2.8333m, 0.5667m });
            // Le chèque du ticket 2, encaissé tout de suite (pas de mouvement de caisse).
            b.Executer("insert into cheque_encaiss (ch_id,ch_date,ch_montant,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_caisse,ch_agence) values (" +
                Cheque + ",'20260310 11:00:00',10.9,'DURAND','BRED','0012345','O',41,1)");
            // Un fournisseur payé en espèces : une sortie de la caisse.
            b.Executer("insert into mvt_caisse (mc_caisse,mc_date_mvt,mc_util,mc_libelle,mc_montant,mc_mode_p,mc_code,mc_poste) values (41,'20260310 15:00:00',1,'FOURNISSEUR',2,'1','F',0)");
        }

        /// <summary>
        /// Only the timer is released; static settings changed by the constructor or by tests stay
        /// as they are.
        /// </summary>
        public void Dispose()
        {
            fermer.Dispose();
        }

        /// <summary>Les lignes d'une vente comptant sans client, comme ClassVente.Enregistrer les écrit.</summary>
        private void Vente(long ticket, int heure, int vendeur, int mode, decimal donne, decimal rendu, params decimal[][] lignes)
        {
            string date = "'20260310 " + heure + ":00:00'";
            // Invariant formatting keeps a dot as decimal mark; under a French culture 2.5 would
            // print as "2,5" and add an extra value to the comma-separated insert list.
            Func<decimal, string> n = d => d.ToString(CultureInfo.InvariantCulture);
            foreach (decimal[] l in lignes)
            {
                // Article, family and quantity are whole-valued decimals and print without a
                // separator in any culture, so they are pasted as they are; the label is looked up
                // from the article table inside the insert.
                b.Executer("insert into vente (v_caisse,v_date,v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,v_ctva,v_modp,v_util,v_remise,v_poste,v_divers,v_ticket,v_agence) values " +
                    "(41," + date + "," + l[0] + ",null,(select art_libelle from article where art_id=" + l[0] + ")," + l[1] + "," + l[2] + "," + n(l[3]) + "," + n(l[4]) + "," + n(l[5]) + ",1," + mode + ",1,0,0,''," + ticket + ",1)");
                // Les articles du challenge vendeurs : leur quantité au vendeur de la vente.
                if (l[0] == 7402)
                    b.Executer("insert into vente_vendeur (vv_art,vv_vendeur,vv_date,vv_qte,vv_caisse) values (" + l[0] + "," + vendeur + "," + date + "," + l[2] + ",41)");
            }
            // The ticket line count is the number of line arrays passed, 2 or 3 here.
            b.Executer("insert into ticket (t_numero,t_nb_imp,t_code_vendeur,t_code_operateur,t_code_caisse,t_agence,t_horodatage,t_type_operation,t_nb_lignes,t_caisse) values (" +
                ticket + ",0," + vendeur + ",1,0,1," + date + ",'V'," + lignes.Length + ",41)");
            b.Executer("insert into reglement (regl_caisse,regl_mode,regl_date,regl_montant,regl_rendu,regl_util,regl_ticket,regl_type,regl_qte,regl_agence,regl_poste,regl_immediat) values " +
                "(41," + mode + "," + date + "," + n(donne - rendu) + "," + n(rendu) + ",1," + ticket + ",'V',1,1,0,'O')");
        }

        /// <summary>
        /// Reads a field by name, walking up from the runtime type through each base type. GetField
        /// on a derived type does not return private fields declared on its bases, so the walk is
        /// needed to reach them. It throws MissingFieldException when no level declares the name.
        /// </summary>
        private static object Champ(object objet, string nom)
        {
            for (Type t = objet.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nom, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(objet);
            }
            throw new MissingFieldException(nom);
        }

        /// <summary>
        /// Invokes a parameterless instance method by name, public or not. DeclaredOnly at each
        /// level finds the most derived declaration first. Any exception from the method arrives
        /// wrapped in a TargetInvocationException, and MissingMethodException is thrown when no
        /// level declares it.
        /// </summary>
        private static void Appeler(object objet, string nom)
        {
            for (Type t = objet.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(nom, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) { m.Invoke(objet, null); return; }
            }
            throw new MissingMethodException(nom);
        }

        /// <summary>
        /// Reads a control field through Champ and returns its displayed Text, so expected values
        /// must use the same formatting the window applies.
        /// </summary>
        private static string Texte(object objet, string nom)
        {
            return ((System.Windows.Forms.Control)Champ(objet, nom)).Text;
        }

        /// <summary>
        /// Sums one column over the top-level rows of a grid only, converting each cell value with
        /// Convert.ToDecimal.
        /// </summary>
        private static decimal Somme(UltraGrid g, string colonne)
        {
            return g.Rows.Cast<UltraGridRow>().Sum(r => Convert.ToDecimal(r.Cells[colonne].Value));
        }

        /// <summary>
        /// Opens the register-41 history, then the period view, and checks both against the three
        /// tickets.
        /// </summary>
        [Fact]
        public void Historique_des_ventes_de_la_caisse_et_de_la_periode_trois_tickets()
        {
            // The static register flag is set before the form is built.
            Class_params.caisse = true;
            var f = new Form_visu_ventes(41);
            try
            {
                f.Show();
                var g = (UltraGrid)Champ(f, "ultraGrid1");
                // 2 + 3 + 3 = 8 sale lines.
                Assert.Equal(8, g.Rows.Count);
                Assert.Equal(3, g.Rows.Cast<UltraGridRow>().Select(r => r.Cells["v_ticket"].Value.ToString()).Distinct().Count());
                // 9.20 + 10.90 + 12.60 = 32.70.
                Assert.Equal(32.70m, Somme(g, "TTC"));
                // Ticket 1 was paid in mode 1, which the grid shows with the label ESPECES.
                Assert.Equal("ESPECES", g.Rows.Cast<UltraGridRow>().First(r => r.Cells["v_ticket"].Value.ToString() == "1").Cells["mr_libelle"].Value.ToString());
            }
            finally
            {
                f.Dispose();
            }

            // "Ventes sur une période" : le total de la période.
            var p = new Form_visu_ventes(true);
            try
            {
                p.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(p, "deb_ultraDateTimeEditor2")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(p, "fin_ultraDateTimeEditor1")).DateTime = Jour;
                // Dates are set after Show and the period load is called directly, so the total
                // reflects the chosen day only.
                Appeler(p, "ChargerVentesPeriode");
                // The expected text is formatted with the running culture, as the window does.
                Assert.Equal(32.70m.ToString("0.00"), Texte(p, "tot_ultraLabel2"));
            }
            finally
            {
                p.Dispose();
            }
        }

        /// <summary>
        /// Checks that cash is reported net of change: ticket 1 appears as 9.20, not as the 20.00
        /// handed over.
        /// </summary>
        [Fact]
        public void Encaissements_par_mode_le_rendu_deja_deduit_du_montant_regle()
        {
            // Encaissements par période, détail des encaissements, détail des caisses.
            var f = new BraleZo.GestionCommerciale.caisse.stats.Form_ca_encaissement_periode();
            try
            {
                ((System.Windows.Forms.DateTimePicker)Champ(f, "debut_dateTimePicker")).Value = Jour;
                ((System.Windows.Forms.DateTimePicker)Champ(f, "fin_dateTimePicker")).Value = Jour;
                // Both pickers are set to the same day before loading.
                Appeler(f, "Afficher");
                var dt = (DataTable)Champ(f, "dt");
                // Only ticket 1 was paid in cash, so the single ESPECES row is 20.00 - 10.80 =
                // 9.20.
                Assert.Equal(9.20m, Convert.ToDecimal(dt.Select("[Mode de règlement]='ESPECES'")[0]["Montant"]));
                Assert.Equal("TOTAL : " + 32.70m.ToString("0.00"), Texte(f, "total_label"));
            }
            finally
            {
                f.Dispose();
            }
            // Two windows of a common period base class are loaded and checked the same way, each
            // disposed in its own finally.
            foreach (BraleZo.GestionCommerciale.STATS.Form_etat_periode e in new BraleZo.GestionCommerciale.STATS.Form_etat_periode[] {
                new BraleZo.GestionCommerciale.caisse.stats.FormStatsEncaissDetaille(), new BraleZo.GestionCommerciale.caisse.stats.FormDetailCaissePeriode() })
            {
                try
                {
                    ((System.Windows.Forms.DateTimePicker)Champ(e, "deb_dateTimePicker")).Value = Jour;
                    ((System.Windows.Forms.DateTimePicker)Champ(e, "fin_dateTimePicker")).Value = Jour;
                    Appeler(e, "Charger");
                    var dt = (DataTable)Champ(e, "dt");
                    // One window names its amount column "encaisse" and the other "montant"; only
                    // the "montant" one is checked per mode.
                    string colonne = dt.Columns.Contains("encaisse") ? "encaisse" : "montant";
                    Assert.Equal(32.70m, dt.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[colonne])));
                    if (colonne == "montant")
                        Assert.Equal(9.20m, Convert.ToDecimal(dt.Select("mode='ESPECES'")[0]["montant"]));
                }
                finally
                {
                    e.Dispose();
                }
            }
            // Le n° du chèque que la caisse bâtit tient dans sa colonne.
            Assert.Equal(Cheque, Convert.ToInt64(b.Valeur("select ch_id from cheque_encaiss where ch_montant=10.9")));
        }

        /// <summary>
        /// Checks that the cash journal combines payments with cash movements, outflows counted
        /// negatively.
        /// </summary>
        [Fact]
        public void Brouillard_de_caisse_reglements_des_ventes_et_mouvements_de_la_caisse()
        {
            var f = new BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse();
            try
            {
                ((System.Windows.Forms.DateTimePicker)Champ(f, "debut_dateTimePicker")).Value = Jour;
                ((System.Windows.Forms.DateTimePicker)Champ(f, "fin_dateTimePicker")).Value = Jour;
                // The supplier movement was written at 15:00 on the same register and day, inside
                // the chosen period.
                Appeler(f, "Afficher");
                // Trois règlements (32,70) et le fournisseur payé en espèces (2,00 sortis).
                Assert.Equal(4, ((DataTable)Champ(f, "dt")).Rows.Count);
                // 32.70 received minus the 2.00 paid out gives 30.70.
                Assert.Equal("TOTAL : " + 30.70m.ToString("0.00"), Texte(f, "total_label"));
            }
            finally
            {
                f.Dispose();
            }
            // The daily journal groups by payment mode rather than listing each payment.
            var j = new BraleZo.GestionCommerciale.caisse.stats.Form_brouillard_caisse_journalier_2();
            try
            {
                ((System.Windows.Forms.DateTimePicker)Champ(j, "debut_dateTimePicker")).Value = Jour;
                ((System.Windows.Forms.DateTimePicker)Champ(j, "fin_dateTimePicker")).Value = Jour;
                Appeler(j, "Afficher");
                var dt = (DataTable)Champ(j, "dt");
                // The supplier outflow is netted into the cash row: 9.20 - 2.00 = 7.20.
                Assert.Equal(7.20m, Convert.ToDecimal(dt.Select("Mode='ESPECES'")[0]["Montant"]));
                // One row per mode used that day: cash, cheque and card.
                Assert.Equal(3, dt.Rows.Count);
            }
            finally
            {
                j.Dispose();
            }
        }

        /// <summary>
        /// Checks the per-family view of register 41 with the articles as a child band and totals
        /// in labels.
        /// </summary>
        [Fact]
        public void Ventes_par_famille_de_la_caisse_une_ligne_par_famille_revient_marge_et_part_du_ca()
        {
            // stats_ventes_jour : les familles de la caisse du jour, leurs articles dessous.
            var f = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode(41, 0);
            try
            {
                f.Show();
                var g = (UltraGrid)Champ(f, "ultraGrid1");
                // ECRITURE holds stylo and gomme, CAHIERS the cahier.
                Assert.Equal(2, g.Rows.Count);
                UltraGridRow ecriture = g.Rows.Cast<UltraGridRow>().Single(r => r.Cells["fam_libelle"].Value.ToString() == "ECRITURE");
                // Stylos 2 + 2 + 2 and gommes 1 + 2 give 9.
                Assert.Equal(9m, Convert.ToDecimal(ecriture.Cells["qte"].Value));
                // Line costs 0.8 + 0.8 + 0.7 + 0.8 + 1.4 = 4.50.
                Assert.Equal(4.50m, Convert.ToDecimal(ecriture.Cells["pruht"].Value));
                // ECRITURE HT is 2.5 + 2.5 + 1.4167 + 2.5 + 2.8333 = 11.75 and CAHIERS 15.5001;
                // 11.75 / 26 = 0.45192.
                Assert.Equal(45.19m, Convert.ToDecimal(ecriture.Cells["pourc_ca"].Value)); // 11,75 sur la somme des HT tronqués (11 + 15)
                // Two distinct articles of the family sold that day.
                Assert.Equal(2, ecriture.ChildBands["FK_vente_famille_vente_article"].Rows.Count);
                Assert.Equal(15.00m.ToString("N"), Texte(f, "rev_ultraLabel9"));
                Assert.Equal(27.25m.ToString("N"), Texte(f, "ht_ultraLabel10"));
                Assert.Equal(32.70m.ToString("N"), Texte(f, "ttc_ultraLabel11"));
                // Margin is 27.25 HT - 15.00 cost = 12.25.
                Assert.Equal(12.25m.ToString("N"), Texte(f, "marge_ultraLabel13"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks the best-seller list of one day: one row per article, the largest quantity first.
        /// </summary>
        [Fact]
        public void Articles_les_plus_vendus_une_ligne_par_article_triee_par_quantite()
        {
            var f = new BraleZo.GestionCommerciale.STATS.boutique.Form_80_art();
            try
            {
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor1")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor1")).DateTime = Jour;
                ((System.Windows.Forms.ComboBox)Champ(f, "type_comboBox1")).SelectedIndex = 2;
                // Dates and type are set before calling the load method directly.
                Appeler(f, "Charger");
                var g = (UltraGrid)Champ(f, "ultraGrid");
                // Three articles sold.
                Assert.Equal(3, g.Rows.Count);
                Assert.Equal("STYLO", g.Rows[0].Cells["art_libelle"].Value.ToString());
                // Six stylos, two per ticket, ahead of three cahiers and three gommes.
                Assert.Equal(6m, Convert.ToDecimal(g.Rows[0].Cells["qte"].Value));
                // Marge du cahier : 15,50 HT - 10,50 de revient.
                Assert.Equal(5.00m, Math.Round(Convert.ToDecimal(g.Rows.Cast<UltraGridRow>().Single(r => r.Cells["art_libelle"].Value.ToString() == "CAHIER").Cells["marge"].Value), 2));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks the family by VAT-rate view: both families share VAT code 1, so each gives one
        /// row.
        /// </summary>
        [Fact]
        public void Ventes_par_famille_et_taux_de_TVA_de_la_periode()
        {
            var f = new BraleZo.GestionCommerciale.STATS.boutique.Form_vente_periode_famille_fiche_article();
            try
            {
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor1")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor2")).DateTime = Jour;
                // The rows are read from the form's typed dataset table rather than from a grid.
                Appeler(f, "Charger");
                var ds = (BraleZo.GestionCommerciale.datasets.DataSet_stats)Champ(f, "dataSet_stats");
                Assert.Equal(2, ds.stat_fam_tva_periode.Rows.Count);
                Assert.Equal(27.25m.ToString("N"), Texte(f, "ht_ultraLabel10"));
                // 32.70 TTC - 27.25 HT = 5.45 of VAT.
                Assert.Equal(5.45m.ToString("N"), Texte(f, "tva_ultraLabel12"));
                Assert.Equal(15.00m.ToString("N"), Texte(f, "rev_ultraLabel9"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks supplier turnover for one branch, with articles and families as child bands and
        /// stock and purchases per article.
        /// </summary>
        [Fact]
        public void Chiffre_d_affaires_des_fournisseurs_d_une_agence_par_famille_et_article()
        {
            // Le stylo (20 en stock, 10 achetés le jour) et la gomme de PAPETIX, le cahier de CAHIERA ; les tickets 1 et 2 à la
            // sous-caisse 101 (agence 1), le 3 à la 201 (agence 2).
            b.Executer("delete from fournisseur where fourn_id in (7411,7412); delete from personne where pers_id in (7411,7412); delete from stock_article where sa_art=7401; " +
                "delete from elem_achat where ea_fac=7411; delete from facture_achat where fa_id=7411");
            b.Executer("insert into personne (pers_id,pers_nom) values (7411,'PAPETIX'),(7412,'CAHIERA'); insert into fournisseur (fourn_id,fourn_pers) values (7411,7411),(7412,7412)");
            // Sub-registers are set on the vente rows the constructor wrote, so tickets 1 and 2
            // fall in one branch and ticket 3 in another.
            b.Executer("update article set art_fournisseur=7411 where art_id in (7401,7403); update article set art_fournisseur=7412 where art_id=7402; " +
                "update vente set v_sous_caisse=101 where v_ticket in (1,2); update vente set v_sous_caisse=201 where v_ticket=3");
            // 20 in stock and a purchase invoice of 10 stylos dated the test day give the stock
            // and achats columns.
            b.Executer("insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte) values (1,7401,1,20); insert into facture_achat (fa_id,fa_fournisseur,fa_date_facture) values (7411,7411,'20260310'); " +
                "insert into elem_achat (ea_fac,ea_ligne,ea_art,ea_qte,ea_ht) values (7411,1,7401,10,4)");
            var f = new BraleZo.GestionCommerciale.STATS.boutique.Form_stat_fourn_periode_fam();
            try
            {
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor2")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor1")).DateTime = Jour;
                ((System.Windows.Forms.ComboBox)Champ(f, "agence_comboBox1")).SelectedIndex = 0;
                // The load method name is lower case on this form.
                Appeler(f, "charger");
                var g = (UltraGrid)Champ(f, "ultraGrid");
                // Renders rows as space-joined cells, joined by " | ", with decimals as "0.##" in
                // invariant culture and other values trimmed, so padded text columns compare
                // cleanly.
                Func<System.Collections.Generic.IEnumerable<UltraGridRow>, string, string> lignes = (rows, colonnes) => string.Join(" | ", rows.Select(r => string.Join(" ", colonnes.Split(' ').Select(c =>
                    r.Cells[c].Value is decimal ? ((decimal)r.Cells[c].Value).ToString("0.##", CultureInfo.InvariantCulture) : Convert.ToString(r.Cells[c].Value).Trim()))));
                // Ticket 3 is left out. CAHIERA has 2 cahiers: 2 × 6.20 = 12.4 TTC and 2 × 3.5 = 7
                // cost. PAPETIX has 4 stylos and 1 gomme: 6.00 + 1.70 = 7.7 and 1.6 + 0.7 = 2.3.
                Assert.Equal("CAHIERA 2 12.4 7 | PAPETIX 5 7.7 2.3", lignes(g.Rows.Cast<UltraGridRow>(), "fourn qte ttc pruht"));
                // Rows come ordered by supplier name, so PAPETIX is the second.
                UltraGridRow papetix = g.Rows[1];
                // The gomme has neither stock nor purchases, hence 0 0.
                Assert.Equal("GOMME 1 1.7 0.7 0 0 | STYLO 4 6 1.6 20 10", lignes(papetix.ChildBands["art_ref_fourn1"].Rows.Cast<UltraGridRow>(), "art_libelle qte ttc pruht stock achats"));
                // Both PAPETIX articles are in family ECRITURE, so that band holds one row.
                UltraGridRow ecriture = Assert.Single(papetix.ChildBands["art_ref_fourn3"].Rows.Cast<UltraGridRow>());
                Assert.Equal("ECRITURE 5 7.7 2.3", lignes(new[] { ecriture }, "fam_libelle qte ttc pruht"));
                Assert.Equal("GOMME | STYLO", lignes(ecriture.ChildBands["fam_fourn_ca_article"].Rows.Cast<UltraGridRow>(), "art_libelle"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks seller points: each challenge article sold counts its points to the seller in
        /// vente_vendeur.
        /// </summary>
        [Fact]
        public void Challenge_vendeurs_points_des_articles_du_challenge_vendus()
        {
            var f = new BraleZo.GestionCommerciale.STATS.Form_ventes_vendeur();
            try
            {
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor2")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor1")).DateTime = Jour;
                // Seller columns are named POINTS followed by the seller id.
                Appeler(f, "Charger");
                var g = (UltraGrid)Champ(f, "ultraGrid");
                // Deux cahiers (5 points chacun) vendus par PAUL, un par MARIE.
                Assert.Equal(10m, Convert.ToDecimal(g.Rows[0].Cells["POINTS7401"].Value));
                // MARIE sold one cahier, in ticket 2.
                Assert.Equal(5m, Convert.ToDecimal(g.Rows[0].Cells["POINTS7402"].Value));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Les ventes du 01/12/2026 de la caisse 42, comme ClassVente.Enregistrer les écrit (lignes, règlements et remarque à la
        /// date de la vente) : ticket 1 un PULL 60 et un JEAN 24 (50,00 en espèces, 34,00 par carte), ticket 2 un JEAN et une
        /// CEINTURE 24 chacun (48,00 par chèque), ticket 5 une CEINTURE 12 payée 10,00 ; un PULL 30 le 02/12 à la caisse 43.
        /// PULLS et JEANS du groupe TEXTILE, CEINTURES du groupe ACCESSOIRES ; TVA 20 %.
        /// </summary>
        private void Textile_et_accessoires()
        {
            // Families and groups are removed before being inserted again.
            b.Executer("delete from remarque_vente where rv_caisse=42; delete from famille where fam_id in (7421,7422,7423); delete from groupe where groupe_id in (7421,7422)");
            b.Executer("insert into groupe (groupe_id,groupe_libelle) values (7421,'TEXTILE'),(7422,'ACCESSOIRES')");
            b.Executer("insert into famille (fam_id,fam_libelle,fam_groupe) values (7421,'PULLS',7421),(7422,'JEANS',7421),(7423,'CEINTURES',7422)");
            // caisse, date, ticket, lignes (famille HT), règlements (mode montant)
            foreach (var (caisse, date, ticket, lignes, regl) in new[] { (42, "20261201 10:00:00", 1, "7421 50,7422 20", "1 50,3 34"), (42, "20261201 11:00:00", 2, "7422 20,7423 20", "2 48"),
                (42, "20261201 15:00:00", 5, "7423 10", "1 10"), (43, "20261202 09:00:00", 1, "7421 25", "1 30") })
            {
                // Line TVA is computed in SQL as HT × 0.2, and v_modp takes the first character of
                // the payment text, the mode of the first payment.
                foreach (string[] l in lignes.Split(',').Select(l => l.Split(' ')))
                    b.Executer("insert into vente (v_caisse,v_sous_caisse,v_date,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,v_ctva,v_modp,v_util,v_remise,v_poste,v_divers,v_ticket,v_agence) values (" +
                        caisse + ",0,'" + date + "','ARTICLE'," + l[0] + ",1,0," + l[1] + "," + l[1] + "*0.2,1," + regl.Substring(0, 1) + ",1,0,0,''," + ticket + ",1)");
                // Payment order restarts at 1 for each ticket, giving 1 and 2 for the two payments
                // of ticket 1.
                int ordre = 1;
                foreach (string[] r in regl.Split(',').Select(r => r.Split(' ')))
                    b.Executer("insert into reglement (regl_caisse,regl_sous_caisse,regl_mode,regl_date,regl_montant,regl_rendu,regl_util,regl_ordre,regl_ticket,regl_type,regl_qte,regl_agence,regl_poste,regl_immediat) values (" +
                        caisse + ",0," + r[0] + ",'" + date + "'," + r[1] + ",0,1," + ordre++ + "," + ticket + ",'V',1,1,0,'O')");
            }
            // The remark refers to ticket 5 by its number stored as text.
            b.Executer("insert into remarque_vente (rv_date,rv_remarque,rv_caisse,rv_sous_caisse,rv_ticket) values ('20261201 15:00:00','RESTE 2 EUROS',42,0,'5')");
        }

        /// <summary>
        /// Checks the group view over two days: both registers, families under their group, and HT,
        /// VAT and TTC totals.
        /// </summary>
        [Fact]
        public void Ventes_par_groupe_de_la_periode_les_familles_sous_leur_groupe()
        {
            Textile_et_accessoires();
            var f = new BraleZo.GestionCommerciale.STATS.Form_ventes_groupe_periode();
            try
            {
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 12, 1);
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 12, 2);
                ((Infragistics.Win.Misc.UltraButton)Champ(f, "valid_period_ultraButton1")).PerformClick();
                // Renders a row as its label and HT with no decimals.
                Func<UltraGridRow, string, string> ht = (r, libelle) => r.Cells[libelle].Value + " " + Convert.ToDecimal(r.Cells["HT"].Value).ToString("0");
                // ACCESSOIRES: belts 20 + 10 = 30. TEXTILE: jeans 20 + 20 = 40 and pullovers 50 +
                // 25 = 75, so 115.
                Assert.Equal("ACCESSOIRES 30 (CEINTURES 30) | TEXTILE 115 (JEANS 40, PULLS 75)", string.Join(" | ", ((UltraGrid)Champ(f, "ultraGrid1")).Rows.Cast<UltraGridRow>().Select(g =>
                    ht(g, "groupe_libelle") + " (" + string.Join(", ", g.ChildBands["famille_ref_groupe"].Rows.Cast<UltraGridRow>().Select(fam => ht(fam, "fam_libelle"))) + ")")));
                // HT 30 + 115 = 145, VAT 20 % of it 29, TTC 174.
                Assert.Equal(145m.ToString("N") + " " + 29m.ToString("N") + " " + 174m.ToString("N"), Texte(f, "ht_ultraLabel10") + " " + Texte(f, "tva_ultraLabel12") + " " + Texte(f, "ttc_ultraLabel11"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks the register-42 sales-and-payments view and its payment check, which marks the
        /// one ticket paid short.
        /// </summary>
        [Fact]
        public void Ventes_de_la_caisse_avec_leurs_reglements_le_ticket_mal_regle_signale()
        {
            Textile_et_accessoires();
            // The static immediate-invoicing flag is cleared before the form is built.
            Class_params._facturation_immediate = false;
            var f = new Form_visu_ventes_regl_2(42);
            try
            {
                f.Show();
                var g = (UltraGrid)Champ(f, "ultraGrid1");
                // Chaque ticket (le plus récent d'abord) : son total sur sa dernière ligne, ses règlements dessous.
                Assert.Equal("5 12 10 | 2 48 48 | 1 84 50+34", string.Join(" | ", g.Rows.Cast<UltraGridRow>().Where(r => r.Cells["Total"].Text.Trim() != "").Select(r => r.Cells["v_ticket"].Value + " "
                    + Convert.ToDecimal(r.Cells["Total"].Text).ToString("0") + " " + string.Join("+", r.ChildBands["visu_vente_visu_regl"].Rows.Cast<UltraGridRow>().Select(p => Convert.ToDecimal(p.Cells["regl_montant"].Value).ToString("0"))))));
                // Ticket 5 has one line, so the first row is its last line and carries the remark.
                Assert.Equal("RESTE 2 EUROS", g.Rows[0].ChildBands["FK_visu_vente_remarque_vente"].Rows[0].Cells["rv_remarque"].Value);
                // Register 42 only: 84 + 48 + 12 = 144; register 43 is not included.
                Assert.Equal(144m.ToString("N"), Texte(f, "tot_ultraLabel2"));
                // « Contrôler les règlements » : le ticket 5 seul, payé 2,00 de moins.
                ((System.Windows.Forms.ToolStripMenuItem)Champ(f, "controlerLesRèglementsToolStripMenuItem")).PerformClick();
                // Ticket 5 alone is paid less than its 12.00, so it is the only row coloured red.
                Assert.Equal("5", string.Join(" ", g.Rows.Cast<UltraGridRow>().Where(r => r.Appearance.BackColor == System.Drawing.Color.Red).Select(r => r.Cells["v_ticket"].Value)));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// La facture 126000001 du 30/11/2026 de DURAND faite d'un bon (BL2 : 1 CAHIER, 40 HT, 48 TTC), comme la facturation
        /// des bons (Form_control_bl_cli_par_bon.Facturation) l'écrit derrière la signature : la facture, le bon et sa
        /// vente marqués de son numéro ; et la facture d'un autre jour (29/11, 12 TTC).
        /// </summary>
        private void Factures_des_bons()
        {
            // Invoice and delivery-note tables are emptied whole; the customer is removed by id.
            b.Executer("delete from facture_vente; delete from bon_liv_vente; delete from client_credit where cc_id=7401; delete from personne where pers_id=7401");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (7401,'DURAND','JEAN')");
            b.Executer("insert into client_credit (cc_id,cc_pers,cc_nb_fac) values (7401,7401,1)");
            // Each tuple holds note, day, invoice number, invoice id, HT and VAT: 40 + 8 = 48 and
            // 10 + 2 = 12.
            foreach (var (bl, jour, fac, fv_id, ht, tva) in new[] { (2, 30, 126000001, 100000001, "40", "8"), (1, 29, 126000000, 100000000, "10", "2") })
            {
                string date = "'202611" + jour + "'";
                b.Executer("insert into bon_liv_vente (blv_id,blv_date,blv_cli,blv_fac,blv_util,blv_date_valid,blv_type,blv_poste,blv_stock) values (" +
                    bl + "," + date + ",7401," + fac + ",1," + date + ",'',0,1)");
                b.Executer("insert into vente (v_caisse,v_date,v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,v_ctva,v_modp,v_util,v_remise,v_poste,v_divers,v_agence,v_bl,v_fac) values " +
                    "(41," + date + ",7402,1,'CAHIER',7402,1,3.5," + ht + "," + tva + ",1,1,1,0,0,'',1," + bl + "," + fac + ")");
                b.Executer("insert into facture_vente (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock,fv_num_imp,fv_agence,fv_signature,fv_1ere_sign) values (" +
                    fv_id + "," + date + ",7401," + fac + ",1," + date + ",'',0,1,0,1,'S',0)");
            }
        }

        /// <summary>
        /// Checks the invoice edition opened after invoicing: its number as title and the lines
        /// grouped by delivery note.
        /// </summary>
        [Fact]
        public void Edition_de_la_facture_des_bons_les_ventes_de_son_numero()
        {
            Factures_des_bons();
            // Comme l'édition à la suite de la facturation : le numéro de la facture, le récapitulatif par bon.
            var f = new Form_edit_fac(126000001, true, new BraleZo.GestionCommerciale.datasets.DataSet_2().info_conso);
            try
            {
                Assert.Equal("FACTURE N° 126000001", Texte(f, "fac_num_label"));
                var g = (System.Windows.Forms.DataGridView)Champ(f, "dataGridView1");
                // Looks up a column by the form's own column field, so the check does not depend
                // on column order.
                Func<int, string, object> cellule = (l, colonne) => g.Rows[l].Cells[((System.Windows.Forms.DataGridViewColumn)Champ(f, colonne)).Index].Value;
                // La vente du bon, puis le total du bon.
                Assert.Equal("CAH002 CAHIER", cellule(0, "ref_Column1") + " " + cellule(0, "design_Column1"));
                // 40 HT + 8 VAT = 48.
                Assert.Equal(48m, Convert.ToDecimal(cellule(0, "ttc_Column1")));
                // The row after the note's sale line is the note total, labelled with the note
                // number.
                Assert.Equal("BL 2", cellule(1, "ref_Column1"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks the issued-documents list for November, first invoices alone, then invoices and
        /// delivery notes together.
        /// </summary>
        [Fact]
        public void Pieces_emises_les_factures_de_la_periode_puis_avec_leurs_bons_sous_leur_numero()
        {
            Factures_des_bons();
            // Only invoice 126000001 gets a payment, 48 on 30/11.
            b.Executer("delete from reglement where regl_fac in (126000000,126000001); insert into reglement (regl_mode,regl_date,regl_montant,regl_rendu,regl_cli,regl_fac) values (1,'20261130',48,0,7401,126000001)");
            var f = new Form_liste_fac_bl_vente_vente(true);
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 11, 1);
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 11, 30);
                f.Show();
                var g = (UltraGrid)Champ(f, "ultraGrid1");
                // Lines are sorted as text so the expected string does not depend on the grid
                // order.
                Func<string> lignes = () => string.Join(" ; ", g.Rows.Cast<UltraGridRow>().Select(r => r.Cells["doc"].Value + " " + r.Cells["id"].Value + " " + r.Cells["fac"].Value
                    + " " + r.Cells["client"].Value.ToString().Trim() + " " + Convert.ToDecimal(r.Cells["Montant"].Value).ToString("0")).OrderBy(l => l));
                // Les factures réglées de la période (id : celui de la facture, fac : son numéro).
                Assert.Equal("FAC 100000001 126000001 DURAND JEAN 48", lignes());
                // TOUT : les bons aussi, chacun avec le numéro de sa facture.
                ((System.Windows.Forms.ComboBox)Champ(f, "type_comboBox1")).SelectedItem = "TOUT";
                // Raz is called again after the type changes to reload the list.
                f.Raz();
                // Each delivery note shows its own id with its invoice number, and the invoice of
                // 29/11 appears as well.
                Assert.Equal("BL 1 126000000 DURAND JEAN 12 ; BL 2 126000001 DURAND JEAN 48 ; FAC 100000000 126000000 DURAND JEAN 12 ; FAC 100000001 126000001 DURAND JEAN 48", lignes());
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks the list of invoices made on one date and its total label.
        /// </summary>
        [Fact]
        public void Liste_des_factures_du_jour_de_facturation_et_leur_montant()
        {
            Factures_des_bons();
            var f = new BraleZo.GestionCommerciale.clients.credit.Form_liste_fac_date(new DateTime(2026, 11, 30));
            try
            {
                // The form loads in its constructor; the rows are read from its typed dataset.
                var dt = ((BraleZo.GestionCommerciale.datasets.DataSet_clients)Champ(f, "dataSet_clients")).liste_fac_date;
                // Only the invoice of 30/11 matches; the one of 29/11 is left out.
                DataRow r = Assert.Single(dt.Rows.Cast<DataRow>());
                Assert.Equal("DURAND 126000001 48", r["pers_nom"] + " " + r["fv_fac_num"] + " " + Convert.ToDecimal(r["mt"]).ToString("0"));
                Assert.Equal(48m.ToString("0.00") + " €", Texte(f, "mt_tot_ultraLabel4"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks that a delivery note timed after midnight on the last day of the period is still
        /// listed.
        /// </summary>
        [Fact]
        public void Pieces_emises_les_bons_faits_le_dernier_jour_de_la_periode()
        {
            Factures_des_bons();
            // Le bon 2 fait l'après-midi du dernier jour choisi.
            b.Executer("update bon_liv_vente set blv_date='20261130 15:00' where blv_id=2");
            var f = new Form_liste_fac_bl_vente_vente(true);
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 11, 1);
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 11, 30);
                f.Show();
                // Raz_bl is called after Show to load the delivery-note list.
                f.Raz_bl();
                Assert.Equal(1, ((BraleZo.GestionCommerciale.datasets.gestion_comm)Champ(f, "gestion_comm")).liste_bl_fac.Select("doc='BL' and id=2").Length);
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks that a register line without a family still counts in the register total.
        /// </summary>
        [Fact]
        public void Ventes_de_la_caisse_une_ligne_sans_famille_comptee_au_total()
        {
            Textile_et_accessoires();
            Class_params._facturation_immediate = false;
            // Une ligne de port sans famille dans le ticket 5.
            b.Executer("insert into vente (v_caisse,v_sous_caisse,v_date,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,v_ctva,v_modp,v_util,v_remise,v_poste,v_divers,v_ticket,v_agence) values " +
                "(42,0,'20261201 15:00:00','PORT',null,1,0,5,1,1,1,1,0,0,'',5,1)");
            var f = new Form_visu_ventes_regl_2(42);
            try
            {
                f.Show();
                // 144 + 6 = 150.
                Assert.Equal(150m.ToString("N"), Texte(f, "tot_ultraLabel2"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks that two challenge sales in the same hour but at different minutes count as two.
        /// </summary>
        [Fact]
        public void Challenge_vendeurs_deux_cahiers_vendus_dans_la_meme_heure_a_des_minutes_differentes()
        {
            // Un cahier par PAUL à 13 h 05, un par MARIE à 13 h 20 : 5 points de plus chacun.
            foreach (var (minute, vendeur) in new[] { ("05", 7401), ("20", 7402) })
            {
                // Ticket 4 at 13:05 and 13:20, a cahier each, with the seller quantity at the same
                // instant.
                b.Executer("insert into vente (v_caisse,v_date,v_art,v_famille,v_qte,v_pruht,v_ht,v_tva,v_ctva,v_modp,v_util,v_remise,v_poste,v_divers,v_ticket,v_agence) values (41,'20260310 13:" + minute + ":00',7402,7402,1,3.5,5.1667,1.0333,1,1,1,0,0,'',4,1)");
                b.Executer("insert into vente_vendeur (vv_art,vv_vendeur,vv_date,vv_qte,vv_caisse) values (7402," + vendeur + ",'20260310 13:" + minute + ":00',1,41)");
            }
            var f = new BraleZo.GestionCommerciale.STATS.Form_ventes_vendeur();
            try
            {
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor2")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor1")).DateTime = Jour;
                Appeler(f, "Charger");
                var g = (UltraGrid)Champ(f, "ultraGrid");
                // PAUL 10 + 5 = 15 and MARIE 5 + 5 = 10.
                Assert.Equal("15 10", Convert.ToDecimal(g.Rows[0].Cells["POINTS7401"].Value).ToString("0") + " " + Convert.ToDecimal(g.Rows[0].Cells["POINTS7402"].Value).ToString("0"));
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks that an article's equivalent parts appear once under it after Charger and then
        /// Filtrer.
        /// </summary>
        [Fact]
        public void Articles_les_plus_vendus_chaque_piece_equivalente_une_fois_apres_un_nouveau_filtre()
        {
            // The company name is static; it is saved here and restored in finally.
            string societe = BraleZo.ComptaPaye.Class_societe._raison_sociale;
            // The equivalence table is emptied whole and given one pair: stylo to gomme.
            b.Executer("delete from piece_equiv; insert into piece_equiv (pe_art,pe_equiv) values (7401,7403)");
            var f = new BraleZo.GestionCommerciale.STATS.boutique.Form_80_art();
            try
            {
                // Une société LED montre sous chaque article ses pièces équivalentes ; Filtrer repasse sur les lignes chargées.
                BraleZo.ComptaPaye.Class_societe._raison_sociale = "LED SERVICES";
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor1")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor1")).DateTime = Jour;
                ((System.Windows.Forms.ComboBox)Champ(f, "type_comboBox1")).SelectedIndex = 2;
                Appeler(f, "Charger");
                Appeler(f, "Filtrer");
                var stylo = ((UltraGrid)Champ(f, "ultraGrid")).Rows.Cast<UltraGridRow>().Single(r => r.Cells["art_libelle"].Value.ToString() == "STYLO");
                // A single entry, reference then label, means Filtrer did not add the equivalent
                // twice.
                Assert.Equal("GOM003 GOMME", string.Join(",", stylo.ChildBands[0].Rows.Cast<UltraGridRow>().Select(r => r.Cells["Equivalence"].Text.Trim())));
            }
            finally
            {
                f.Dispose();
                BraleZo.ComptaPaye.Class_societe._raison_sociale = societe;
            }
        }

        /// <summary>
        /// Checks the average-basket view for a station with one branch.
        /// </summary>
        [Fact]
        public void Panier_moyen_d_une_station_a_une_seule_agence_rempli()
        {
            // The company type is static; it is saved here and restored in finally.
            string type = BraleZo.ComptaPaye.Class_societe._type_societe;
            var f = new BraleZo.GestionCommerciale.STATS.boutique.Form_panier_moyen_agence();
            try
            {
                // Une station avec sa seule agence : les chiffres de toutes les ventes vont dans la colonne de l'agence.
                BraleZo.ComptaPaye.Class_societe._type_societe = "station";
                f.Show();
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "deb_ultraDateTimeEditor2")).DateTime = Jour;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(f, "fin_ultraDateTimeEditor1")).DateTime = Jour;
                Appeler(f, "charger");
                var g = (UltraGrid)Champ(f, "ultraGrid");
                // The second row, first value column, must hold 32.70, the total of all three
                // tickets.
                Assert.Equal(32.70m.ToString("N"), Convert.ToString(g.Rows[1].Cells[1].Value));
            }
            finally
            {
                f.Dispose();
                BraleZo.ComptaPaye.Class_societe._type_societe = type;
            }
        }
    }
}

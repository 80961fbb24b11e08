/*
 * Drives the till, period-closing, cheque, VAT-recap, furniture-sale and quote code against the
 * shared BaseComptaPaye database, plus two static calculations. Each fixture class's constructor
 * runs before every test and calls Poser. Most tests then empty the tables they use, seed their
 * own rows with SQL, open the real forms and call their private members through
 * ComptaPayeTests.Appeler and Prive. Modal message boxes are answered either by the local Repondre
 * timer or by ComptaPayeTests.Repondre with a predicate. When a test changes the thread culture,
 * the company type, index_litrage or _reglement, it puts the value back in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using BraleZo.GestionCommerciale.caisse.outils;
using Xunit;

namespace BraleZo.Tests
{
    public class CaisseTests
    {
        [Fact]
        public void Total_du_billetage_billets_pieces_cheques_et_tickets()
        {
            // 1 x 500, 3 x 50, 4 x 0,50, 7 x 0,01, 2 pièces de 5 ; 12,30 de chèques, 8,00 de tickets.
            int[] nombres = new int[Form_billetage_2.valeurs.Length];
            // Indices follow the order of Form_billetage_2.valeurs. The expected sum below takes
            // them as 500 at 0, 50 at 3, 0.50 at 9, 0.01 at 14 and a 5 coin at 15.
            nombres[0] = 1;
            nombres[3] = 3;
            nombres[9] = 4;
            nombres[14] = 7;
            nombres[15] = 2;
            // Expected: 500 + 150 + 2 + 0.07 + 10 from notes and coins, plus the 12.30 of cheques
            // and 8 of tickets added as passed, gives 682.37.
            Assert.Equal(500M + 150M + 2M + 0.07M + 10M + 12.30M + 8M, Form_billetage_2.Total(nombres, 12.30M, 8M));
            // All counts at zero with no cheques or tickets must give exactly zero.
            Assert.Equal(0M, Form_billetage_2.Total(new int[Form_billetage_2.valeurs.Length], 0M, 0M));
        }

        [Fact]
        public void Poste_418_d_un_client_depuis_son_poste_411()
        {
            // Client 23 with 411 account 41100023 must get 418 account 41800023: the same client
            // digits under the 418 prefix.
            Assert.Equal(41800023, BraleZo.GestionCommerciale.Class_client_credit.CalculerPoste418(23, 41100023));
            // A zero 411 account yields zero, not a built 418 account.
            Assert.Equal(0, BraleZo.GestionCommerciale.Class_client_credit.CalculerPoste418(23, 0));
        }
    }
    /// <summary>
    /// Caisse de novembre 2026 arrêtée, trois ventes faites en données (les lignes qu'écrit
    /// ClassVente.Enregistrer, signatures vides : la clé n'est pas livrée).
    /// </summary>
    public class CaisseMoisTests : IClassFixture<BaseComptaPaye>
    {
        private readonly BaseComptaPaye b;

        /// <summary>
        /// xUnit builds a new instance for each test, so Poser, the parameter load and user id 1
        /// are applied before every test, while the BaseComptaPaye fixture itself is shared.
        /// </summary>
        public CaisseMoisTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Poser();
            BraleZo.GestionCommerciale.Class_params.Charger_params();
            BraleZo.Utilisateur.Class_user._id = 1;
        }

        /// <summary>
        /// Pendant l'action, chaque boîte de message reçoit Oui (ou OK) ; leurs textes sont rendus.
        /// </summary>
        private static System.Collections.Generic.List<string> Repondre(Action action)
        {
            // Texts are collected in the order the boxes are met and returned once the action
            // ends.
            var textes = new System.Collections.Generic.List<string>();
            // A Windows Forms timer ticks on the UI thread through the message loop. A modal box
            // runs such a loop, so the tick can answer a box that is blocking action().
            var minuteur = new System.Windows.Forms.Timer { Interval = 100 };
            minuteur.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form m in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    // Boxes are recognised only by type name and visibility; every other open form
                    // is left alone.
                    if (m.GetType().Name != "MessageBoxForm" || !m.Visible) continue;
                    // The box's text is recorded before it is answered.
                    textes.Add((string)ComptaPayeTests.Prive(m, "msgbox_text"));
                    // Boxes whose button set starts with Yes get Yes, so confirmations are
                    // accepted; every other box gets OK. Setting DialogResult ends the modal box.
                    m.DialogResult = ComptaPayeTests.Prive(m, "msgbox_buttons").ToString().StartsWith("Yes") ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.OK;
                }
            };
            minuteur.Start();
            // Disposing in finally stops the timer even when action throws, so it cannot go on
            // answering boxes raised by later code.
            try { action(); } finally { minuteur.Dispose(); }
            return textes;
        }

        [Fact]
        public void Cloture_du_mois_range_ses_grands_totaux_et_son_archive()
        {
            // The thread runs fr-FR during the closing and is restored in the outer finally.
            var avant = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            // Archives sit in a folder named after the current company. Both expected zips are
            // deleted before the run and again in finally, so a file left by an earlier run cannot
            // pass or disturb the checks.
            string dossier = System.IO.Path.Combine("c:", "gc", "archives", BraleZo.ComptaPaye.Class_societe._nom_courant.Trim());
            string zip = System.IO.Path.Combine(dossier, "archive_mensuelle_01_11_2026_30_11_2026.zip"), zip_oct = System.IO.Path.Combine(dossier, "archive_mensuelle_01_10_2026_31_10_2026.zip");
            try
            {
                System.IO.File.Delete(zip);
                System.IO.File.Delete(zip_oct);
                // Only these tables are emptied; the rest of what Poser set up stays.
                b.Executer("delete from vente; delete from ticket; delete from reglement; delete from caisse; delete from archive_mois; " +
                    "delete from grand_total_mensuel; delete from grand_total_mensuel_montant");
                // Caisse 11 arrêtée le 31/10/2026 : 5,50 ; caisse 12 le 30/11/2026 : 9,20 espèces, 10,90 chèque, 12,60 carte ; TVA 20 %.
                b.Executer("insert into caisse (cais_id,cais_fin,cais_arrete) values (11,'20261031 19:00','O'),(12,'20261130 19:00','O')");
                // t numbers the tickets 1 to 4 across all sales and is reused as the sale's and
                // the payment's ticket.
                int t = 0;
                // Each array holds caisse, HT, VAT and payment mode. TTC per line is 4.58 + 0.92 =
                // 5.50 in caisse 11, then 9.20, 10.90 and 12.60 in caisse 12, in modes 1, 2 and 3.
                foreach (var l in new[] { new[] { 11m, 4.58m, 0.92m, 1m }, new[] { 12m, 7.67m, 1.53m, 1m }, new[] { 12m, 9.08m, 1.82m, 2m }, new[] { 12m, 10.50m, 2.10m, 3m } })
                {
                    t++;
                    // Caisse 12 sales get hours 12, 13 and 14 from t = 2, 3 and 4. Amounts use
                    // InvariantCulture because the thread now runs fr-FR, whose decimal comma
                    // would break the SQL literals.
                    string v = l[0] == 11 ? "'20261031 10:00'" : "'20261130 1" + t + ":00'", ht = l[1].ToString(System.Globalization.CultureInfo.InvariantCulture), tva = l[2].ToString(System.Globalization.CultureInfo.InvariantCulture);
                    b.Executer("insert into ticket (t_numero,t_horodatage,t_caisse,t_code_caisse,t_agence,t_nb_lignes,t_signature) values (" + t + "," + v + "," + l[0] + ",0,1,1,'')");
                    b.Executer("insert into vente (v_caisse,v_date,v_art,v_libelle,v_famille,v_qte,v_ht,v_tva,v_ctva,v_modp,v_ticket,v_poste,v_agence,v_signature) " +
                        "values (" + l[0] + "," + v + ",1,'ARTICLE',1,1," + ht + "," + tva + ",1," + l[3] + "," + t + ",0,1,'')");
                    // The payment amount is HT + VAT, so it matches the sale's TTC.
                    b.Executer("insert into reglement (regl_caisse,regl_mode,regl_date,regl_montant,regl_ticket,regl_agence,regl_poste,regl_signature) " +
                        "values (" + l[0] + "," + l[3] + "," + v + "," + (l[1] + l[2]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + t + ",1,0,'')");
                }
                // Cloturer is driven by setting deb_dateTimePicker before each call on the shown
                // form.
                var f = new BraleZo.GestionCommerciale.FormClotureEtArchivage();
                try
                {
                    f.Show();
                    // Le mois en cours est refusé, puis octobre et novembre sont clôturés.
                    ((System.Windows.Forms.DateTimePicker)ComptaPayeTests.Prive(f, "deb_dateTimePicker")).Value = DateTime.Today;
                    // A period starting today is not over yet, so Cloturer must refuse it with
                    // this message.
                    Assert.Contains("La période doit être terminée.", Repondre(() => ComptaPayeTests.Appeler(f, "Cloturer")));
                    // The month of caisse 11 is closed before the month of caisse 12, and each
                    // call must report success.
                    foreach (int mois in new[] { 10, 11 })
                    {
                        ((System.Windows.Forms.DateTimePicker)ComptaPayeTests.Prive(f, "deb_dateTimePicker")).Value = new DateTime(2026, mois, 1);
                        Assert.Contains("Période clôturée et archivée.", Repondre(() => ComptaPayeTests.Appeler(f, "Cloturer")));
                    }
                }
                finally
                {
                    f.Dispose();
                }
                // The later month's archive row must run to that month's last day.
                Assert.Equal(new DateTime(2026, 11, 30), Convert.ToDateTime(b.Valeur("select am_fin_periode from archive_mois where am_debut_periode='20261101'")));
                // Le grand total du mois, sous le n° de sa dernière caisse, comme la fenêtre des grands totaux mensuels le montre.
                var g = new BraleZo.GestionCommerciale.caisse.grandstotaux.Form_grand_totaux_periode("M");
                try
                {
                    g.Show();
                    var ds = (DataSet)((Infragistics.Win.UltraWinGrid.UltraGrid)ComptaPayeTests.Prive(g, "ultraGrid")).DataSource;
                    // Monthly totals are keyed by the number of the month's last caisse, here 12.
                    DataRow total = ds.Tables["total"].Rows.Cast<DataRow>().Single(r => r["periode"].ToString() == "12");
                    // The month total is 9.20 + 10.90 + 12.60 = 32.70, from caisse 12 only.
                    Assert.Equal(32.70m, Convert.ToDecimal(total["montant"]));
                    // The perpetual total adds what came before: 32.70 + 5.50 from caisse 11 =
                    // 38.20.
                    Assert.Equal(38.20m, Convert.ToDecimal(total["perpetuel"]));
                    // All sales share one VAT rate, so the total has a single row in its detail
                    // relation.
                    DataRow taux = Assert.Single(total.GetChildRows("detail"));
                    Assert.Equal(32.70m, Convert.ToDecimal(taux["ttc"]));
                    // HT derived from the detail row's rate: 32.70 / 1.20 = 27.25 at 20 %.
                    Assert.Equal(27.25m, Math.Round(32.70m / (1 + Convert.ToDecimal(taux["taux_tva"]) / 100), 2));
                }
                finally
                {
                    g.Dispose();
                }
                // L'archive : son en-tête et les totaux du mois.
                using (var a = System.IO.Compression.ZipFile.OpenRead(zip))
                using (var r = new System.IO.StreamReader(a.Entries[0].Open()))
                {
                    string xml = r.ReadToEnd();
                    Assert.Contains("<info2>archive mensuelle</info2>", xml);
                    // The month's TTC grand total is written with a dot as separator, even though
                    // the thread runs fr-FR.
                    Assert.Contains("<gtmm_ttc>32.7", xml);
                }
            }
            finally
            {
                // Culture and archive files are put back whether the checks passed or not.
                System.Threading.Thread.CurrentThread.CurrentCulture = avant;
                System.IO.File.Delete(zip);
                System.IO.File.Delete(zip_oct);
            }
        }

        [Fact]
        public void Retour_de_cheque_impaye_montant_vide_refuse_par_son_message()
        {
            // La fenêtre sans son choix de banque (boîte modale du constructeur) : ses contrôles seuls.
            var f = (BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye)System.Runtime.Serialization.FormatterServices
                .GetUninitializedObject(typeof(BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye));
            // The base Form constructor is then run on that same instance, so the Windows Forms
            // state exists before controls are added.
            typeof(System.Windows.Forms.Form).GetConstructor(Type.EmptyTypes).Invoke(f, null);
            // InitializeComponent builds the controls the key handler reads; nothing else of the
            // window's constructor runs.
            ComptaPayeTests.Appeler(f, "InitializeComponent");
            try
            {
                f.Show();
                var montant = (System.Windows.Forms.Control)ComptaPayeTests.Prive(f, "montant_ultraMaskedEdit1");
                // Enter on the still-empty amount field must raise exactly one box, with this
                // text.
                Assert.Equal(new[] { "Vous devez entrer un montant non nul !" }, Repondre(() =>
                    ComptaPayeTests.Appeler(f, "Montant_ultraMaskedEdit1_KeyDown", montant, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return))));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Suivi_du_compte_des_cheques_impayes_montre_ses_ecritures()
        {
            // Only the accounting entries are emptied, so the account view can show nothing but
            // the two lines below.
            b.Executer("delete from ecriture_comptable");
            // Comme le retour d'un chèque impayé d'un client de passage : banque au crédit, 41020000 au débit.
            string jour = DateTime.Today.ToString("yyyyMMdd");
            // Both lines carry the same reference and amount and are dated today in yyyyMMdd form.
            // Only the 41020000 line belongs to the viewed account.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util,ec_ag) values " +
                "(51210000,'" + jour + "','BQ','IMPAYE DUPONT','1234567',10.90,'C',1,1),(41020000,'" + jour + "','BQ','IMPAYE DUPONT','1234567',10.90,'D',1,1)");
            var avant = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            // The view opens on account 41020000.
            var f = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte(41020000, null, true);
            try
            {
                // Entrée sur l'option, la date de début puis la date de fin.
                var entree = new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return);
                // Enter is sent in the user's order, with a null sender: option, start date, then
                // end date.
                ComptaPayeTests.Appeler(f, "Option_toolStripComboBox1_KeyDown", null, entree);
                ComptaPayeTests.Appeler(f, "Deb_ultraMaskedEdit1_KeyDown", null, entree);
                ComptaPayeTests.Appeler(f, "Fin_ultraMaskedEdit1_KeyDown", null, entree);
                var g = (Infragistics.Win.UltraWinGrid.UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid1");
                // Exactly one row: the bank-side line belongs to another account.
                var l = Assert.Single(g.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>());
                Assert.Equal(10.90m, Convert.ToDecimal(l.Cells["ec_montant"].Value));
            }
            finally
            {
                f.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Cheque_verse_en_banque_sort_du_portefeuille()
        {
            // Cheques, movements, caisses and company banks are emptied, so the grid can list only
            // the cheque inserted below.
            b.Executer("delete from cheque_encaiss; delete from mvt_caisse; delete from caisse; delete from banque_societe");
            b.Executer("insert into caisse (cais_id,cais_fin,cais_arrete) values (12,'20261130 18:00','O')");
            // The company bank that receives the deposit, with its account and journal.
            b.Executer("insert into banque_societe (bs_id,bs_nom,bs_poste,bs_journal) values (1,'BNP',51210000,'BQ')");
            // Comme ClassVente.Enregistrer : le chèque de la vente (n° poste × 10^14 + yyMMddhhmmss × 10 + rang), dans la caisse 12.
            b.Executer("insert into cheque_encaiss (ch_id,ch_date,ch_montant,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_traite,ch_caisse,ch_ordre,ch_agence) " +
                "values (2611301000001,'20261130 10:00',10.90,0,'DUPONT','BNP','1234567','N','N',12,1,1)");
            // In the cheque id above, poste 0 adds nothing, so the id is the sale's timestamp
            // digits times ten plus rank 1. The form opens on caisse 12, where that cheque is
            // held.
            var f = new BraleZo.GestionCommerciale.caisse.mvts.Form_versement_banque(12, false);
            try
            {
                f.Show();
                ((System.Windows.Forms.RadioButton)ComptaPayeTests.Prive(f, "cheques_radioButton")).PerformClick();
                // Only the single inserted cheque may appear in the cheque grid.
                var g = (System.Windows.Forms.DataGridView)ComptaPayeTests.Prive(f, "cheques_dataGridView");
                Assert.Single(g.Rows);
                // Un clic sur la case : la grille la coche (en édition) puis lève CellContentClick.
                g.CurrentCell = g.Rows[0].Cells["verser"];
                // OnCellContentClick is protected, so it is invoked by reflection. CurrentCell is
                // set first so the grid toggles that check box as a real click would.
                typeof(System.Windows.Forms.DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(g, new object[] { new System.Windows.Forms.DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 0) });
                // The amount box follows the checked cheques; commas become dots so the comparison
                // does not depend on culture.
                Assert.Equal("10.90", ((System.Windows.Forms.TextBox)ComptaPayeTests.Prive(f, "montant_textBox")).Text.Replace(",", "."));
                ((System.Windows.Forms.Button)ComptaPayeTests.Prive(f, "valider_button")).PerformClick();
            }
            finally
            {
                f.Dispose();
            }
            // Validating records a deposit movement, code V, for the cheque's 10.90.
            Assert.Equal(10.90m, Convert.ToDecimal(b.Valeur("select mc_montant from mvt_caisse where mc_code='V'")));
            // The cheque is marked as leaving through caisse 12.
            Assert.Equal(12, Convert.ToInt32(b.Valeur("select ch_caisse_sortie from cheque_encaiss where ch_id=2611301000001")));
        }

        [Fact]
        public void Cheques_de_la_grille_enregistres_en_cheques_puis_en_traites_avec_le_mouvement_de_leur_total()
        {
            // Both tables are summed at the end, so they start empty.
            b.Executer("delete from cheque_encaiss; delete from mvt_caisse");
            var f = new BraleZo.GestionCommerciale.caisse.Form_recup_cheque_excel();
            try
            {
                // Showing the form can open message boxes, hence Repondre.
                Repondre(() => f.Show());
                var ds = (BraleZo.GestionCommerciale.datasets.DataSet2)ComptaPayeTests.Prive(f, "dataSet2");
                // Deux chèques de DUPONT (10,90 et 20,00) enregistrés, puis les mêmes en traites.
                foreach (bool traite in new[] { false, true })
                {
                    // Each pass adds two new rows to the form's dataset; in the second pass they
                    // sit next to the rows saved by the first.
                    foreach (decimal montant in new[] { 10.90m, 20m })
                    {
                        // Only caisse, sub-caisse, dates, client 0, name, bank and amount are
                        // filled; no id or bill flag is set here.
                        DataRow r = ds.cheque_encaiss.NewRow();
                        r["ch_caisse"] = 12;
                        r["ch_sous_caisse"] = 1;
                        r["ch_date"] = new DateTime(2026, 12, 15);
                        r["ch_date_echeance"] = new DateTime(2027, 1, 15);
                        r["ch_client"] = 0;
                        r["ch_nom"] = "DUPONT";
                        r["ch_banque"] = "BNP";
                        r["ch_montant"] = montant;
                        ds.cheque_encaiss.Rows.Add(r);
                    }
                    // Enregistrer(false) saves a pass as cheques and Enregistrer(true) saves it as
                    // bills; each save must confirm.
                    Assert.Contains("Enregistrement de la grille effectué avec succès", Repondre(() => ComptaPayeTests.Appeler(f, "Enregistrer", traite)));
                }
            }
            finally
            {
                f.Dispose();
            }
            // 10.90 + 20.00 = 30.90 stay as cheques, so the first pass's rows were not saved again
            // as bills.
            Assert.Equal(30.90m, Convert.ToDecimal(b.Valeur("select sum(ch_montant) from cheque_encaiss where ch_traite='N'")));
            // The second pass's two rows, 30.90, are bills.
            Assert.Equal(30.90m, Convert.ToDecimal(b.Valeur("select sum(ch_montant) from cheque_encaiss where ch_traite='O'")));
            // Cash-in movements (E) total 61.80 = 30.90 + 30.90, covering both saves.
            Assert.Equal(61.80m, Convert.ToDecimal(b.Valeur("select sum(mc_montant) from mvt_caisse where mc_code='E'")));
        }

        [Fact]
        public void Recapitulatif_TVA_de_la_vente_par_les_familles_des_cartes_petrolieres_reglees()
        {
            // Ids 7091 to 7093 are removed first so the inserts cannot collide with rows left by
            // an earlier run.
            b.Executer("delete from famille_carte_petrolier; delete from article where art_id in (7091,7092,7093); delete from famille where fam_id in (7091,7092,7093)");
            b.Executer("insert into famille (fam_id,fam_libelle) values (7091,'CARBURANTS'),(7092,'LUBRIFIANTS'),(7093,'ALIMENTATION')");
            // Diesel and oil use VAT code 1, biscuits VAT code 3.
            b.Executer("insert into article (art_id,art_libelle,art_famille,art_tva,art_actif) values (7091,'GAZOLE',7091,1,'O'),(7092,'HUILE MOTEUR',7092,1,'O'),(7093,'BISCUITS',7093,3,'O')");
            var data = BraleZo.GestionCommerciale.Class_params.data;
            // The shared Class_params.data tables are refilled so the forms see the new articles,
            // families and VAT codes.
            data.articleTableAdapter1.Fill(data.gestion_comm1.article);
            data.familleTableAdapter1.Fill(data.gestion_comm1.famille);
            data.tvaTableAdapter1.Fill(data.gestion_comm1.TVA);
            // Les familles réglées : les carburants et les lubrifiants ; les autres familles à 5,5 % par la ligne sans famille.
            using (var p = new Form_param_famille_carte())
            {
                // Each row gives family id, label, code and VAT code.
                var dt = (DataTable)ComptaPayeTests.Prive(p, "dt_fcp");
                dt.Rows.Add(7091, "CARBURANT", "C", 1);
                dt.Rows.Add(7092, "LUBRIFIANTS", "L", 1);
                // A row with no family catches every family not listed, under code 99 at VAT code
                // 3.
                dt.Rows.Add(DBNull.Value, "AUTRES 5.5", "99", 3);
                // Saving must confirm; using disposes the settings form afterwards.
                Assert.Contains("Enregistrement effectué.", Repondre(() => ComptaPayeTests.Appeler(p, "Enregistrer")));
            }
            // La vente : 40 l de gazole pour 70,00, deux huiles à 12,00 et des biscuits à 2,11.
            var lignes = new DataTable();
            lignes.Columns.Add("art_id", typeof(int));
            lignes.Columns.Add("Qté", typeof(decimal));
            lignes.Columns.Add("Montant", typeof(decimal));
            // Each row gives article, quantity and TTC amount.
            lignes.Rows.Add(7091, 40m, 70m);
            lignes.Rows.Add(7092, 2m, 24m);
            lignes.Rows.Add(7093, 1m, 2.11m);
            using (var vente = new System.Windows.Forms.Form())
            {
                // Form_recap_tva reads the sale grid it is given; the grid sits on a shown form
                // and holds the three lines.
                var grille = new Infragistics.Win.UltraWinGrid.UltraGrid { DataSource = lignes };
                vente.Controls.Add(grille);
                vente.Show();
                using (var f = new BraleZo.GestionCommerciale.caisse.ventes.Form_recap_tva(grille))
                {
                    var g = (Infragistics.Win.UltraWinGrid.UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid");
                    // Expected rows, sorted: the fuel line appears as code 1 with the article
                    // label, biscuits fall to catch-all row 99, and oil is grouped under family
                    // code L. TOTAL = 70 + 24 + 2.11 = 96.11. Empty cells are dropped before
                    // joining.
                    Assert.Equal(new[] { "1 GAZOLE 40 70", "99 AUTRES 5.5 1 2.11", "L LUBRIFIANTS 2 24", "TOTAL 96.11" }, g.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => string.Join(" ",
                        new object[] { r.Cells["CODE"].Value, r.Cells["FAMILLE"].Value, r.Cells["QTE"].Value, Convert.ToDecimal(r.Cells["Mt. TTC"].Value).ToString("0.##") }.Where(v => Convert.ToString(v) != ""))).OrderBy(l => l).ToArray());
                }
            }
        }

        [Fact]
        public void Recapitulatif_TVA_le_GNR_a_part_du_gazole_et_la_TVA_d_une_famille_a_un_seul_reglage()
        {
            // Same cleanup as the previous test; the fuel article is now non-road diesel.
            b.Executer("delete from famille_carte_petrolier; delete from article where art_id in (7091,7092); delete from famille where fam_id in (7091,7092)");
            b.Executer("insert into famille (fam_id,fam_libelle) values (7091,'CARBURANTS'),(7092,'LUBRIFIANTS')");
            b.Executer("insert into article (art_id,art_libelle,art_famille,art_tva,art_actif) values (7091,'GAZOLE NON ROUTIER',7091,1,'O'),(7092,'HUILE MOTEUR',7092,1,'O')");
            var data = BraleZo.GestionCommerciale.Class_params.data;
            data.articleTableAdapter1.Fill(data.gestion_comm1.article);
            data.familleTableAdapter1.Fill(data.gestion_comm1.famille);
            data.tvaTableAdapter1.Fill(data.gestion_comm1.TVA);
            // The card settings are written straight to famille_carte_petrolier this time, not
            // through the settings form.
            b.Executer("insert into famille_carte_petrolier (fcp_famille,fcp_libelle,fcp_code,fcp_code_tva) values (7091,'CARBURANT','C',1),(7092,'LUBRIFIANTS','L',1)");
            // 30 l de GNR pour 36,00 et deux huiles à 12,00 (TVA 20 %).
            var lignes = new DataTable();
            lignes.Columns.Add("art_id", typeof(int));
            lignes.Columns.Add("Qté", typeof(decimal));
            lignes.Columns.Add("Montant", typeof(decimal));
            // 30 L for 36.00 and two oils for 24.00, both at VAT code 1.
            lignes.Rows.Add(7091, 30m, 36m);
            lignes.Rows.Add(7092, 2m, 24m);
            using (var vente = new System.Windows.Forms.Form())
            {
                var grille = new Infragistics.Win.UltraWinGrid.UltraGrid { DataSource = lignes };
                vente.Controls.Add(grille);
                vente.Show();
                using (var f = new BraleZo.GestionCommerciale.caisse.ventes.Form_recap_tva(grille))
                {
                    var g = (Infragistics.Win.UltraWinGrid.UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid");
                    // Expected, sorted: non-road diesel on its own line, code 5 labelled GNR,
                    // showing only quantity and TTC. Oil shows HT 20, VAT 4 and TTC 24, since 24 /
                    // 1.20 = 20. TOTAL is 36 + 24 = 60. Numbers are formatted '0.##' in
                    // InvariantCulture.
                    Assert.Equal(new[] { "5 GNR 30 36", "L LUBRIFIANTS 2 20 4 24", "TOTAL 60" }, g.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => string.Join(" ",
                        new object[] { r.Cells["CODE"].Value, r.Cells["FAMILLE"].Value, r.Cells["QTE"].Value, r.Cells["Mt. HT"].Value, r.Cells["Mt. TVA"].Value, r.Cells["Mt. TTC"].Value }
                        .Where(v => Convert.ToString(v) != "").Select(v => v is string ? v : Convert.ToDecimal(v).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)))).OrderBy(l => l).ToArray());
                }
            }
        }

        [Fact]
        public void Cloture_de_caisse_d_une_station_releve_les_index_de_chaque_carburant()
        {
            // Caisse 21 relevée (index 2 de 1000), caisse 22 à clôturer : 40 L de gazole vendus, 5 L remis en cuve ; deux cuves de gazole.
            b.Executer("delete from vente; delete from reglement; delete from caisse; delete from cuve; delete from indice_carburant; delete from remise_en_cuve; delete from article where art_id=7711");
            b.Executer("insert into article (art_id,art_libelle,art_type,art_actif) values (7711,'GAZOLE','C','O')");
            // Two tanks hold the same fuel; the reading window must still show one row for it.
            b.Executer("insert into cuve (cuv_carburant,cuv_controle_vente) values (7711,'N'),(7711,'N')");
            b.Executer("insert into caisse (cais_id,cais_fin) values (21,'20261201 19:00'),(22,'20261202 19:00')");
            // Caisse 21 closed with index 2 at 1000; index 1 is stored as text.
            b.Executer("insert into indice_carburant (ic_caisse,ic_article,ic_index1,ic_index2) values (21,7711,'900',1000)");
            b.Executer("insert into vente (v_caisse,v_date,v_art,v_libelle,v_qte,v_ht,v_tva) values (22,'20261202 10:00',7711,'GAZOLE',40,60,12)");
            // 5 L taken back into a tank during caisse 22.
            b.Executer("insert into remise_en_cuve (rec_caisse,rec_carb,rec_qte,rec_date) values (22,7711,5,'20261202 11:00')");
            // charger_tables reloads the shared data so article 7711 is known.
            BraleZo.GestionCommerciale.Class_params.data.charger_tables();
            // Index mode I, put back to empty in finally.
            BraleZo.GestionCommerciale.Class_params.index_litrage = "I";
            // Une station : le type de la société, chargée après les paramètres.
            b.Executer("update societe set soc_type_societe='station'");
            // Company infos are reloaded after the update because the station type is read from
            // them.
            BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
            // vu keeps the reading row as the handler saw it, to be checked once the windows are
            // gone.
            string vu = null;
            // Le programme tourne en français.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            try
            {
                // Clôture (clot_caisse_22) : le relevé des index s'ouvre ; l'index 2 saisi, puis Annuler.
                ComptaPayeTests.Repondre(() => new BraleZo.GestionCommerciale.Form_controle_caisse(22, false, true, false).Dispose(), f =>
                {
                    // Any form other than the fuel-reading window gets false from the handler.
                    if (!(f is BraleZo.GestionCommerciale.caisse.Form_releve_carbu)) return false;
                    // Single: one row for the fuel despite its two tanks.
                    var l = ((Infragistics.Win.UltraWinGrid.UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid1")).Rows.Single();
                    // Entering 1045 gives 1045 - 1000 = 45 L through the pumps.
                    l.Cells["ic_index2"].Value = 1045m;
                    // Label, index 1, sales, Vérif and Volume, each formatted '0.##' under fr-FR.
                    vu = l.Cells["art_libelle"].Text.Trim() + " " + string.Join(" ", new[] { "ic_index1", "vente", "Vérif", "Volume" }.Select(c => Convert.ToDecimal(l.Cells[c].Value).ToString("0.##")));
                    // Cancel closes the reading window; the control window is disposed right after
                    // it is built.
                    f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    return true;
                });
            }
            finally
            {
                // Back to the commerce type and no index mode, reloaded so later tests in the
                // fixture do not run as a station.
                b.Executer("update societe set soc_type_societe='commerce'");
                BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
                BraleZo.GestionCommerciale.Class_params.index_litrage = "";
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // Index 1 is caisse 21's 1000, sales 40, Vérif 5 and Volume 40: the 45 L shown by the
            // index minus the 5 L put back equals the 40 L sold.
            Assert.Equal("GAZOLE 1000 40 5 40", vu);
        }

        [Fact]
        public void Cumul_des_caisses_d_une_station_un_releve_par_caisse_compte_une_fois()
        {
            // Caisses 31 et 32 clôturées : relevés de 300 et 450 L de gazole, trois lignes de vente.
            b.Executer("delete from vente; delete from reglement; delete from mvt_caisse; delete from caisse; delete from indice_carburant; delete from remise_en_cuve; delete from article where art_id=7711");
            // Fuel article only; the cumulated readings come from indice_carburant.
            b.Executer("insert into article (art_id,art_libelle,art_type,art_actif) values (7711,'GAZOLE','C','O')");
            // Both caisses have a closing date inside the chosen period.
            b.Executer("insert into caisse (cais_id,cais_fin,cais_date_cloture) values (31,'20261201 19:00','20261201 19:30'),(32,'20261202 19:00','20261202 19:30')");
            // One reading per caisse: 300 for caisse 31 and 450 for caisse 32.
            b.Executer("insert into indice_carburant (ic_caisse,ic_article,ic_index1,ic_index2) values (31,7711,'0',300),(32,7711,'0',450)");
            // Caisse 32 has two sale lines, so a reading joined to each sale line would count 450
            // twice.
            b.Executer("insert into vente (v_caisse,v_date,v_art,v_libelle,v_qte,v_ht,v_tva) values (31,'20261201 10:00',7711,'GAZOLE',100,150,30),(32,'20261202 10:00',7711,'GAZOLE',200,300,60),(32,'20261202 11:00',7711,'GAZOLE',150,225,45)");
            // L selects the litre mode, put back to empty in finally.
            BraleZo.GestionCommerciale.Class_params.index_litrage = "L";
            b.Executer("update societe set soc_type_societe='station'");
            BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            // Declared outside try so finally can dispose it; it stays null if construction
            // throws.
            BraleZo.GestionCommerciale.caisse.controle.Form_edit_cumul_caisse f = null;
            try
            {
                // La période du 01/12 au 02/12/2026.
                ComptaPayeTests.Repondre(() => f = new BraleZo.GestionCommerciale.caisse.controle.Form_edit_cumul_caisse(), p =>
                {
                    // The constructor opens the period chooser; the handler sets both dates and
                    // confirms with OK.
                    if (!(p is BraleZo.ComptaPaye.COMPTA.Form_choix_periode)) return false;
                    ((BraleZo.ComptaPaye.COMPTA.Form_choix_periode)p)._deb = new DateTime(2026, 12, 1);
                    ((BraleZo.ComptaPaye.COMPTA.Form_choix_periode)p)._fin = new DateTime(2026, 12, 2);
                    p.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return true;
                });
                var g = (System.Windows.Forms.DataGridView)ComptaPayeTests.Prive(f, "indice_carb_dataGridView1");
                // The diesel row of the fuel grid, matched on its trimmed label.
                var l = g.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => Convert.ToString(r.Cells["carb"].Value).Trim() == "GAZOLE");
                // Cumulated index 2 is 300 + 450 = 750, each caisse counted once, not 300 + 2 ×
                // 450 = 1200.
                Assert.Equal(750m, Convert.ToDecimal(l.Cells["index2"].Value));
                // The litres shown are the same 750.
                Assert.Equal(750m, Convert.ToDecimal(l.Cells["litrage"].Value));
            }
            finally
            {
                // Null-conditional because f is still null if the constructor threw.
                f?.Dispose();
                b.Executer("update societe set soc_type_societe='commerce'");
                BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
                BraleZo.GestionCommerciale.Class_params.index_litrage = "";
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Ticket_Z_sans_option_reglement_les_ventes_de_la_periode_par_mode()
        {
            // Période du ticket Z : après le grand total du 01/12 19:00 jusqu'au 02/12 19:00.
            b.Executer("delete from vente; delete from reglement; delete from mvt_caisse; delete from grand_total_journalier");
            // The daily grand total's timestamp opens the Z period; the form is given the period's
            // end.
            b.Executer("insert into grand_total_journalier (gtj_date) values ('20261201 19:00')");
            // Le 02/12 : 9,20 en espèces et 10,90 en chèque ; le 30/11, 5,50 en espèces hors période.
            b.Executer("insert into vente (v_caisse,v_date,v_art,v_libelle,v_qte,v_ht,v_tva,v_modp) values " +
                "(33,'20261202 10:00',1,'ARTICLE',1,7.67,1.53,1),(33,'20261202 11:00',1,'ARTICLE',1,9.08,1.82,2),(30,'20261130 10:00',1,'ARTICLE',1,4.58,0.92,1)");
            // With _reglement off, sales are grouped by v_modp (1 cash, 2 cheque), as the expected
            // rows show; the previous value is restored in finally.
            bool reglement = BraleZo.GestionCommerciale.Class_params._reglement;
            BraleZo.GestionCommerciale.Class_params._reglement = false;
            // Le programme tourne en français.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            // The rows are read without showing the form, so the constructor fills the grid.
            var f = new BraleZo.GestionCommerciale.caisse.controle.Form_edit_controle("5", new DateTime(2026, 12, 2, 19, 0, 0));
            try
            {
                var g = (System.Windows.Forms.DataGridView)ComptaPayeTests.Prive(f, "entrees_sorties_dataGridView1");
                // Cash is 7.67 + 1.53 = 9.20 and cheque 9.08 + 1.82 = 10.90, from caisse 33.
                // Caisse 30's 5.50 comes before the period and is absent.
                Assert.Equal(new[] { "Ventes en chèques : 10.90", "Ventes en espèces : 9.20" }, g.Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["lib"].Value).StartsWith("Ventes en"))
                    .Select(r => r.Cells["lib"].Value + Convert.ToDecimal(r.Cells["montant"].Value).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).OrderBy(l => l).ToArray());
            }
            finally
            {
                f.Dispose();
                BraleZo.GestionCommerciale.Class_params._reglement = reglement;
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Grands_totaux_mensuel_et_annuel_repris_ne_sont_enregistres_qu_une_fois()
        {
            // All grand-total tables are emptied so the counts below start from zero.
            b.Executer("delete from vente; delete from caisse; delete from grand_total_mensuel; delete from grand_total_mensuel_montant; delete from grand_total_exercice; delete from grand_total_exercice_montant");
            // Caisse 21 is the closed caisse at the end of the month being totalled.
            b.Executer("insert into caisse (cais_id,cais_fin,cais_arrete) values (21,'20260930 19:00','O')");
            string n;
            var avant = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            // Le grand total de septembre 2026 (caisse 21) et celui de l'exercice 2026, chacun demandé deux fois.
            try
            {
                // Repondre answers any box the totals may raise.
                Repondre(() =>
                {
                    // Each total is requested twice; the second request must not add a row.
                    for (int i = 0; i < 2; i++)
                    {
                        // A month total ('M') and a fiscal-year total ('A') for caisse 21; the out
                        // value n is not checked.
                        BraleZo.GestionCommerciale.FONCTIONS.ClassFonctions.GrandTotalPeriode(21, new DateTime(2026, 9, 1), new DateTime(2026, 9, 30), "M", null, out n);
                        BraleZo.GestionCommerciale.FONCTIONS.ClassFonctions.GrandTotalPeriode(21, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "A", null, out n);
                    }
                });
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = avant;
            }
            // One row in each table despite the two requests each.
            Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from grand_total_mensuel")));
            Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from grand_total_exercice")));
        }

        [Fact]
        public void Cloture_de_la_derniere_caisse_sort_du_stock_un_article_sans_ligne_de_stock()
        {
            // Caisse 41, la dernière : 3 vis vendues, sans ligne de stock_article.
            b.Executer("delete from caisse; delete from stock_article where sa_art=7721; delete from article where art_id=7721");
            // Stock-managed article (art_code_gestion O) with purchase price 2; its stock_article
            // row was deleted above.
            b.Executer("insert into article (art_id,art_libelle,art_type,art_actif,art_code_gestion,art_pruht) values (7721,'VIS',' ','O','O',2)");
            b.Executer("insert into caisse (cais_id,cais_fin) values (41,'20261215 19:00')");
            BraleZo.GestionCommerciale.Class_params.data.charger_tables();
            // dt holds the columns passed to Maj_stock, all of type string, since Columns.Add is
            // given no type.
            var dt = new DataTable();
            foreach (string c in new[] { "ag_stock_vente", "v_art", "v_ref", "qte", "pruht", "sa_ref", "art_type", "art_code_gestion" }) dt.Columns.Add(c);
            // One line: 3 of article 7721 at 2, with no stock agency or stock ref.
            dt.Rows.Add(null, 7721, null, 3, 2, null, " ", "O");
            // Caisse 41 is the only caisse inserted, so it is the last one.
            var f = new BraleZo.GestionCommerciale.Form_cloture_caisse(41, 0);
            // The form's own ClassBD is used so the update runs on its command.
            var bd = (BraleZo.BD.ClassBD)ComptaPayeTests.Prive(f, "bd");
            bool fait;
            try
            {
                // Comme l'ouverture (@caisse) puis Cloturer : la mise à jour du stock dans la transaction de la clôture.
                bd.AjouterParam("@caisse", 41);
                // As in the closing, the connection is opened and one transaction is begun and
                // attached to the command before Maj_stock runs.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Maj_stock reports its outcome as a bool.
                fait = (bool)ComptaPayeTests.Appeler(f, "Maj_stock", dt);
                // Committed so the new stock row can be read through b.Valeur.
                bd.Trans.Commit();
            }
            finally
            {
                // The connection is closed in finally whether or not the commit happened.
                bd.Cmd.Connection.Close();
                f.Dispose();
            }
            Assert.True(fait);
            // A stock row is created for the article at -3: the 3 sold out of nothing.
            Assert.Equal(-3m, Convert.ToDecimal(b.Valeur("select sa_qte from stock_article where sa_art=7721")));
        }
    }

    /// <summary>Les champs de saisie du stand-in des éditeurs, dans les fenêtres de vente meuble et de mise à jour des meubles.</summary>
    public class EditeursMeubleTests : IClassFixture<BaseComptaPaye>
    {
        private readonly BaseComptaPaye b;

        /// <summary>
        /// Rebuilt before each test, like the other fixture classes: Poser and user id 1.
        /// </summary>
        public EditeursMeubleTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Poser();
            BraleZo.Utilisateur.Class_user._id = 1;
        }

        [Fact]
        public void Reglement_vente_meuble_offre_le_reste_avec_ses_centimes()
        {
            // The total label below is written with a decimal comma, so the thread runs fr-FR
            // until finally.
            var avant = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            var f = new BraleZo.GestionCommerciale.caisse.ventes.Form_vente_meuble();
            try
            {
                // 2 x STY001 à 2,50 + CAH002 à 4,20 : l'onglet des règlements (Init_reglts) offre le reste de 9,20 ({double:-5.2}).
                ((System.Windows.Forms.Control)ComptaPayeTests.Prive(f, "total_ultraLabel")).Text = "9,20";
                // With the total label at 9,20, Init_reglts offers that remaining amount in
                // mt_ultraMaskedEdit1.
                ComptaPayeTests.Appeler(f, "Init_reglts");
                // The expected value is a double, so the editor's Value must be a boxed double
                // equal to 9.20; a boxed decimal would not compare equal.
                Assert.Equal(9.20, ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)ComptaPayeTests.Prive(f, "mt_ultraMaskedEdit1")).Value);
            }
            finally
            {
                f.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Meuble_a_monter_soi_meme_refuse_ce_qui_n_est_ni_O_ni_N()
        {
            // The article exists but has no meuble row yet.
            b.Executer("delete from meuble where m_art=6101; delete from article where art_id=6101");
            b.Executer("insert into article (art_id,art_libelle,art_actif) values (6101,'TABLE CHENE','O')");
            var boites = new System.Collections.Generic.List<string>();
            using (var f = new BraleZo.GestionCommerciale.stocks.meuble.FormListeMeubles())
            {
                f.Show();
                // DoEvents lets the shown form finish loading its grid before it is read.
                System.Windows.Forms.Application.DoEvents();
                var g = (Infragistics.Win.UltraWinGrid.UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid");
                // Editing goes through the grid's only DataGridView child.
                var vue = g.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                var l = g.Rows.Single(r => r.Cells["art_libelle"].Text == "TABLE CHENE");
                // Row of the inserted article, with the self-assembly column current.
                vue.CurrentCell = vue.Rows[l.Index].Cells["m_a_monter_soi_meme"];
                vue.BeginEdit(true);
                // X is neither O nor N.
                vue.EditingControl.Text = "X";
                // Save is clicked; the handler records each message box's text and returns false.
                ComptaPayeTests.Repondre(() => ((System.Windows.Forms.ToolStripButton)ComptaPayeTests.Prive(f, "enr_toolStripButton")).PerformClick(),
                    fen => { if (fen.GetType().Name == "MessageBoxForm") boites.Add((string)ComptaPayeTests.Prive(fen, "msgbox_text")); return false; });
            }
            Assert.Contains("Vous ne pouvez sélectionner que O ou N !", boites);
            // Nothing was saved for the article.
            Assert.Equal(0, Convert.ToInt32(b.Valeur("select count(*) from meuble where m_art=6101")));
        }

        [Fact]
        public void Vente_meuble_sans_reglement_demande_confirmation()
        {
            // A fresh client, 6111, with its person row.
            b.Executer("delete from client_credit where cc_id=6111; delete from personne where pers_id=6111");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom,pers_civ) values (6111,'PAYET','Marie','2')");
            b.Executer("insert into client_credit (cc_id,cc_pers) values (6111,6111)");
            // Parameters are reloaded after the client is inserted.
            BraleZo.GestionCommerciale.Class_params.Charger_params();
            var boites = new System.Collections.Generic.List<string>();
            var f = new BraleZo.GestionCommerciale.caisse.ventes.Form_vente_meuble();
            try
            {
                f.Show();
                System.Windows.Forms.Application.DoEvents();
                // The client sheet is loaded, then the private num_cli field is set to the same
                // client.
                ComptaPayeTests.Appeler(f, "Charger_fiche_client", 6111);
                f.GetType().GetField("num_cli", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, 6111);
                ((System.Windows.Forms.Control)ComptaPayeTests.Prive(f, "total_ultraLabel")).Text = "0";
                // Aucun règlement saisi : « valider la vente sans enregistrer de règlement ? », non.
                ComptaPayeTests.Repondre(() => ComptaPayeTests.Appeler(f, "Valider_transaction", false), fen =>
                {
                    // Only message boxes are handled here.
                    if (fen.GetType().Name != "MessageBoxForm") return false;
                    boites.Add((string)ComptaPayeTests.Prive(fen, "msgbox_text"));
                    // The No button is looked up under its English or French text, ignoring the &
                    // mnemonic, with OK as a fallback.
                    fen.Controls.OfType<System.Windows.Forms.Button>().First(bt => bt.Text.Replace("&", "") == "No" || bt.Text.Replace("&", "") == "Non" || bt.Text == "OK").PerformClick();
                    return true;
                });
            }
            finally
            {
                f.Dispose();
            }
            // The confirmation question must have been asked.
            Assert.Contains("Voulez vous valider la vente sans enregistrer de règlement ?", boites);
        }
    }

    /// <summary>
    /// Devis et bon de commande de DUPONT JEAN (client 10001) tels que la saisie de vente les
    /// enregistre : 3 x STY001 à 2,50 et 2 x CAH002 à 4,20 = 15,90 TTC (HT 13,25, TVA 2,65).
    /// </summary>
    public class DevisCommandeTests : IClassFixture<BaseComptaPaye>
    {
        private readonly BaseComptaPaye b;

        /// <summary>
        /// Runs before each test: the quote and order tables are emptied and the same client,
        /// articles, quote 1 and order 1 are inserted again, so a line added by one test never
        /// reaches another.
        /// </summary>
        public DevisCommandeTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Poser();
            BraleZo.GestionCommerciale.Class_params.Charger_params();
            b.Executer("delete from elem_devis; delete from devis; delete from elem_bon_commande; delete from bon_commande; delete from info_compl_bon_commande; delete from objet_bon_commande");
            b.Executer("delete from ref_article where ra_art in (7901,7902); delete from article where art_id in (7901,7902); delete from client_credit where cc_id=10001; delete from personne where pers_id=10001");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (10001,'DUPONT','JEAN')");
            b.Executer("insert into client_credit (cc_id,cc_pers) values (10001,10001)");
            // TTC prices 2.50 and 4.20, both at VAT code 1.
            b.Executer("insert into article (art_id,art_libelle,art_famille,art_tva,art_puvttc,art_actif) values (7901,'STYLO',1,1,2.5,'O'),(7902,'CAHIER',1,1,4.2,'O')");
            b.Executer("insert into ref_article (ra_art,ra_id,ra_ref) values (7901,1,'STY001'),(7902,1,'CAH002')");
            b.Executer("insert into devis (dev_id,dev_date,dev_cli,dev_util,dev_date_valid,dev_type,dev_poste,dev_nom) values (1,'20261215 10:00',10001,1,'20261215 10:00','',0,'DUPONT JEAN')");
            // Quote lines: 3 pens at HT 6.25 + VAT 1.25 = 7.50; 2 notebooks at HT 7.00 + VAT 1.40
            // = 8.40.
            b.Executer("insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref,ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) values " +
                "(1,1,7901,1,'STYLO',1,3,2.08,6.25,1.25,0,1),(1,2,7902,1,'CAHIER',1,2,3.50,7.00,1.40,0,1)");
            // Order 1 with its expected delivery day.
            b.Executer("insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_date_liv) values (1,'20261215 11:00',10001,1,'20261215 11:00',0,'20261222')");
            // The same two lines as the quote.
            b.Executer("insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref,ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) values " +
                "(1,1,7901,1,'STYLO',1,3,2.08,6.25,1.25,0,1),(1,2,7902,1,'CAHIER',1,2,3.50,7.00,1.40,0,1)");
            // Links order 1 to quote 1.
            b.Executer("insert into info_compl_bon_commande (icbc_bon,icbc_devis) values (1,1)");
            // A text object line for the order.
            b.Executer("insert into objet_bon_commande (obc_bc,obc_num,obc_libelle) values (1,1,'POSE SEMAINE 52')");
        }

        /// <summary>Les lignes de la grille d'une édition : référence, désignation et TTC de chaque ligne.</summary>
        private static string Lignes(System.Windows.Forms.Form f)
        {
            // Column positions come from the form's own column fields, so a change in column order
            // does not break the lookup.
            var g = (System.Windows.Forms.DataGridView)ComptaPayeTests.Prive(f, "dataGridView1");
            Func<string, int> col = nom => ((System.Windows.Forms.DataGridViewColumn)ComptaPayeTests.Prive(f, nom)).Index;
            // The new-row placeholder is skipped and TTC is formatted with a dot. Lines that end
            // up empty after trimming are dropped.
            return string.Join(" ; ", g.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => (Convert.ToString(r.Cells[col("ref_Column1")].Value).Trim() + " " + Convert.ToString(r.Cells[col("design_Column1")].Value).Trim() + " "
                    + (r.Cells[col("ttc_Column1")].Value == null ? "" : Convert.ToDecimal(r.Cells[col("ttc_Column1")].Value).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))).Trim())
                .Where(l => l.Length > 0));
        }

        [Fact]
        public void Edition_du_devis_ses_lignes_et_sa_TVA()
        {
            // Built without Show; the constructor already fills the edition.
            var f = new BraleZo.GestionCommerciale.Form_edit_devis(1);
            try
            {
                Assert.Equal("DEVIS N° 1", ((System.Windows.Forms.Label)ComptaPayeTests.Prive(f, "fac_num_label")).Text);
                // 3 × 2.50 = 7.50 and 2 × 4.20 = 8.40.
                Assert.Equal("STY001 STYLO 7.50 ; CAH002 CAHIER 8.40", Lignes(f));
                var tva = (System.Windows.Forms.DataGridView)ComptaPayeTests.Prive(f, "recap_tva_dataGridView1");
                var r = tva.Rows[0];
                // Single VAT row: base HT 6.25 + 7.00 = 13.25.
                Assert.Equal(13.25m, Convert.ToDecimal(r.Cells[((System.Windows.Forms.DataGridViewColumn)ComptaPayeTests.Prive(f, "base_ht_Column2")).Index].Value));
                // VAT 1.25 + 1.40 = 2.65.
                Assert.Equal(2.65m, Convert.ToDecimal(r.Cells[((System.Windows.Forms.DataGridViewColumn)ComptaPayeTests.Prive(f, "tva_Column2")).Index].Value));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Edition_du_bon_de_commande_ses_lignes_et_sa_livraison()
        {
            // Order 1 opened in the bill edition form; these arguments give the order title
            // checked below.
            var f = new BraleZo.GestionCommerciale.Form_edit_fac_remise(1, false, true);
            try
            {
                Assert.Equal("BON DE COMMANDE N° 1", ((System.Windows.Forms.Label)ComptaPayeTests.Prive(f, "fac_num_label")).Text);
                string lignes = Lignes(f);
                // The order's object line is among the grid lines.
                Assert.Contains("POSE SEMAINE 52", lignes);
                Assert.Contains("STY001 STYLO 7.50 ; CAH002 CAHIER 8.40", lignes);
                // The delivery date is printed in the current culture's short date format.
                Assert.Contains("DATE LIVRAISON PREVUE : " + new DateTime(2026, 12, 22).ToShortDateString(), lignes);
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Liste_des_devis_avec_leur_client()
        {
            var f = new BraleZo.GestionCommerciale.caisse.ventes.Form_liste_devis();
            try
            {
                // Shown so the list fills its dataset.
                f.Show();
                var ds = (BraleZo.GestionCommerciale.datasets.DataSet1)ComptaPayeTests.Prive(f, "dataSet1");
                // Only quote 1 is in the database.
                DataRow d = Assert.Single(ds.DEVIS.Rows.Cast<DataRow>());
                Assert.Equal("DUPONT JEAN", d["Client"].ToString());
                // 15.90 = 7.50 + 8.40.
                Assert.Equal(15.90m, Convert.ToDecimal(d["TTC"]));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Edition_du_devis_avec_une_ligne_de_frais_sans_quantite()
        {
            // Une ligne de frais de 5,00 HT saisie sans quantité : son prix est celui de la ligne.
            b.Executer("insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref,ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) values (1,3,7901,1,'FRAIS',1,0,0,5.00,1.00,0,1)");
            var f = new BraleZo.GestionCommerciale.Form_edit_devis(1);
            try
            {
                // The extra line shows TTC 5.00 + 1.00 = 6.00 and the reference of article 7901.
                Assert.Equal("STY001 STYLO 7.50 ; CAH002 CAHIER 8.40 ; STY001 FRAIS 6.00", Lignes(f));
                var tva = (System.Windows.Forms.DataGridView)ComptaPayeTests.Prive(f, "recap_tva_dataGridView1");
                // Base HT 13.25 + 5.00 = 18.25.
                Assert.Equal(18.25m, Convert.ToDecimal(tva.Rows[0].Cells[((System.Windows.Forms.DataGridViewColumn)ComptaPayeTests.Prive(f, "base_ht_Column2")).Index].Value));
            }
            finally
            {
                f.Dispose();
            }
        }
    }
}

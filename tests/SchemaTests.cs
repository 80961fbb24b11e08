/*
 * Exercises business windows and the structure upgrade Form_maj.Maj on one shared database
 * fixture. Each test deletes the rows it depends on, seeds new ones through Executer, and reaches
 * a form's private controls and methods by name through the Prive and Appeler helpers imported
 * from ComptaPayeTests, some calls wrapped in Repondre. It then compares grid cells, label text or
 * query results. Process-wide values such as the thread culture, habitat_center, _num_poste and
 * _degrade are saved first and put back in finally blocks, because they outlive the test that
 * changes them. The last three tests alter column types, keys or the version table and rerun Maj
 * to check what it converts, restores or empties.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static BraleZo.Tests.ComptaPayeTests;

namespace BraleZo.Tests
{
    /// <summary>
    /// Colonnes que le script de structure pose avec le type que leur code écrit, par
    /// les fenêtres qui les écrivent ou les lisent, sur une base que Form_maj.Maj a créée.
    /// </summary>
    public class SchemaTests : IClassFixture<BaseComptaPaye>
    {
        /// <summary>
        /// The same fixture instance serves every test in the class, so rows left by one test are
        /// still there for the next.
        /// </summary>
        private readonly BaseComptaPaye b;

        /// <summary>
        /// xUnit builds a new instance for each test while creating the fixture once, so Poser runs
        /// again before every test.
        /// </summary>
        public SchemaTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Poser();
        }

        [Fact]
        public void Stock_ARDP_compte_les_bons_factures_par_le_releve()
        {
            // Dates are relative to today so that every row falls before the date put in the
            // form's editor below.
            DateTime j = DateTime.Today;
            b.Executer("delete from bl_ardp; delete from vente_ardp");
            // 20 livrés du lot 3 sur un bon validé, 5 repris sur un bon que le relevé a facturé, 12 vendus.
            b.Executer("insert into bl_ardp (bla_date,bla_art,bla_num_liv,bla_qte_liv,bla_num_ret,bla_qte_ret,bla_valid) values " +
                "('" + j.AddDays(-10).ToString("yyyyMMdd") + "',7551,'3',20,'2',0,'O'),('" + j.AddDays(-3).ToString("yyyyMMdd") + "',7551,'4',0,'3',5,null)");
            // The sale carries lot 3, the lot that was delivered on the first note and taken back
            // on the second.
            b.Executer("insert into vente_ardp (va_art,va_num,va_qte,va_date) values (7551,3,12,'" + j.AddDays(-2).ToString("yyyyMMdd") + "')");
            // Comme Form_releve_ardp.Valider_releve.
            b.Executer("update bl_ardp set bla_fac='O' where bla_date='" + j.AddDays(-3).ToString("yyyyMMdd") + "'");
            // Calcul_stock counts against the form's date editor, so the editor is set to today
            // before the call.
            using (var f = new BraleZo.GestionCommerciale.stocks.facture.ardp.Form_bon_ardp())
            {
                ((UltraDateTimeEditor)Prive(f, "date_ultraDateTimeEditor1")).DateTime = j;
                // Expected 3 traced: 20 delivered on the validated note, minus 5 returned on the
                // note marked invoiced, minus 12 sold, for article 7551 and lot 3.
                Assert.Equal(3, (int)Appeler(f, "Calcul_stock", 7551, 3));
            }
        }

        [Fact]
        public void Recherche_des_lignes_de_factures_periodiques_par_designation()
        {
            // Clears earlier periodic invoices and client 7552, so that the search below can find
            // exactly one line.
            b.Executer("delete from elem_fac_cli_period; delete from fac_cli_period; delete from client_fac_periodique where cfp_id=7552; delete from personne where pers_id=7552");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (7552,'DURAND','PAUL')");
            b.Executer("insert into client_fac_periodique (cfp_id,cfp_pers) values (7552,7552)");
            // Une facture de 100 HT à 8,5 % faite par la saisie des factures périodiques, cherchée dans la culture des programmes.
            var lignes = BraleZo.GestionCommerciale.clients.client_fac_periodique.FormSaisieFacCliPeriod.NouvellesLignes();
            // Columns are designation, family, amount excluding tax and rate: 100 at 8.5 gives 100
            // × 1.085 = 108.5, the TTC asserted below.
            lignes.Rows.Add("ABONNEMENT", "SERVICES", 100m, 8.5m);
            BraleZo.Norme.ClassVente.AfficheMessageBox = false;
            ClassBD bd = b.Bd();
            // The connection is opened before CreerFacture and closed after it, around the single
            // call.
            bd.Cmd.Connection.Open();
            BraleZo.GestionCommerciale.clients.client_fac_periodique.FormSaisieFacCliPeriod.CreerFacture(bd, 7552, DateTime.Today, "F", lignes);
            bd.Cmd.Connection.Close();
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            // The list is loaded under fr-FR, where the decimal separator is a comma; the earlier
            // culture is restored in finally because the thread goes on to run other tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                using (var f = new BraleZo.GestionCommerciale.FormListeElemFac())
                {
                    f.Show();
                    ((System.Windows.Forms.TextBox)Prive(f, "article_textBox1")).Text = "abonnement";
                    Appeler(f, "Charger");
                    // Assert.Single fails when the search returns no line or more than one.
                    var l = Assert.Single(((Infragistics.Win.UltraWinDataSource.UltraDataSource)Prive(f, "ultraDataSource1")).Rows.Cast<Infragistics.Win.UltraWinDataSource.UltraDataRow>());
                    Assert.Equal("DURAND PAUL", l["Client"].ToString().Trim());
                    Assert.Equal(108.5m, Convert.ToDecimal(l["TTC"]));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Parametres_LegalySpace_identifiant_client_en_texte()
        {
            // Empties the settings table so that the first form starts with no saved row.
            b.Executer("delete from infos_legalyspace");
            using (var f = new FormParamLegalySpace())
            {
                f.Show();
                ((System.Windows.Forms.TextBox)Prive(f, "compte_emetteur_textBox1")).Text = "compte-1";
                ((System.Windows.Forms.TextBox)Prive(f, "client_id_textBox3")).Text = "demo-client";
                bool ok = false;
                // The result of Enregistrer is captured inside the Repondre call and must be true.
                Repondre(() => ok = f.Enregistrer());
                Assert.True(ok);
            }
            // A second, fresh form must read the client identifier back from the table as the same
            // text.
            using (var f = new FormParamLegalySpace())
            {
                f.Show();
                Assert.Equal("demo-client", ((System.Windows.Forms.TextBox)Prive(f, "client_id_textBox3")).Text.Trim());
            }
        }

        [Fact]
        public void Envoi_aux_caisses_sur_cle_usb_exporte_les_prix_fideles()
        {
            // Folder under the temp path named after the fixture catalog, so the runs of different
            // catalogs do not share it.
            string dossier = Path.Combine(Path.GetTempPath(), b.Catalog + "_usb");
            // A subfolder literally named "U:" is created, while the form is given the path ending
            // in "U"; the export file is then expected inside the "U:" folder.
            Directory.CreateDirectory(dossier + Path.DirectorySeparatorChar + "U:");
            b.Executer("delete from journal_transfert_donnees");
            try
            {
                var f = new BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_serveur_caisse();
                f.Show();
                ((System.Windows.Forms.TextBox)Prive(f, "lec_textBox1")).Text = dossier + Path.DirectorySeparatorChar + "U";
                Repondre(() => Appeler(f, "Transferer", false, true));
                f.Dispose();
                Assert.True(File.Exists(dossier + Path.DirectorySeparatorChar + "U:" + @"\j_prix_article_fidele.xml"));
                // Le transfert va au bout : il est inscrit au journal des transferts.
                Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from journal_transfert_donnees where jtd_succes='O'")));
            }
            finally
            {
                // Deletes the folder and everything in it even when an assertion above fails.
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void Agenda_des_poses_montre_la_pose_le_jour_supplementaire_et_le_sav_de_la_semaine()
        {
            // A Monday, passed to ChargerSemaine as the first day of the week; the order, the
            // extra day and the after-sales visit fall on the next three days.
            DateTime lundi = new DateTime(2026, 3, 9);
            b.Executer("delete from jour_pose_supplementaire; delete from sav_pose; delete from info_compl_bon_commande_habitat; delete from bon_commande where bc_id=7553; " +
                "delete from client_credit where cc_id=7553; delete from personne where pers_id=7553");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (7553,'MARTIN','LEA')");
            b.Executer("insert into client_credit (cc_id,cc_pers) values (7553,7553)");
            b.Executer("insert into bon_commande (bc_id,bc_date,bc_cli,bc_poste) values (7553,'20260301',7553,0)");
            // The order is fitted on the Monday by fitters 1 and 2, which the Monday cells must
            // show.
            b.Executer("insert into info_compl_bon_commande_habitat (icbc_bon,icbc_date_pose,icbc_poseur_1,icbc_poseur_2) values (7553,'20260309',1,2)");
            // Comme FormAgendaPose : le jour supplémentaire reprend les poseurs de la commande, puis un poseur est changé dans la grille.
            b.Executer("insert into jour_pose_supplementaire (jps_bc,jps_date,jps_poseur_1,jps_poseur_2,jps_poseur_3,jps_poseur_4) " +
                "select 7553,'20260310',icbc_poseur_1,icbc_poseur_2,icbc_poseur_3,icbc_poseur_4 from info_compl_bon_commande_habitat where icbc_bon=7553");
            // After the copy, the extra day has fitter 1 replaced by 3 while fitter 2 stays,
            // giving the 3 and 2 asserted for Tuesday.
            b.Executer("update jour_pose_supplementaire set jps_poseur_1=3 where jps_bc=7553");
            b.Executer("insert into sav_pose (sp_id,sp_client,sp_date,sp_poseur_1) values (7554,7553,'20260311',4)");
            // The visit gets fitter 1 set to 4, then fitter 4 set to 5, which the Wednesday cell
            // p4_mer must show.
            b.Executer("update sav_pose set sp_poseur_4=5 where sp_id=7554");
            bool centre = BraleZo.GestionCommerciale.habitat.Class_habitat.habitat_center;
            // habitat_center is a static flag; its earlier value is kept in centre and restored in
            // finally.
            BraleZo.GestionCommerciale.habitat.Class_habitat.habitat_center = true;
            var f = new BraleZo.GestionCommerciale.habitat.FormAgendaPose(false);
            try
            {
                Repondre(() => { f.Show(); Appeler(f, "ChargerSemaine", lundi); });
                UltraGridRow r = ((UltraGrid)Prive(f, "ultraGrid")).Rows[0];
                Assert.Equal(7553, Convert.ToInt32(r.Cells["bc_lun"].Value));
                Assert.Equal(1, Convert.ToInt32(r.Cells["p1_lun"].Value));
                // Tuesday cell text: the (JSUP) tag and the order number, a newline, then the
                // client's surname and first name.
                Assert.Equal("(JSUP) 7553\nMARTIN LEA", r.Cells["st_mar"].Value.ToString());
                Assert.Equal(3, Convert.ToInt32(r.Cells["p1_mar"].Value));
                Assert.Equal(2, Convert.ToInt32(r.Cells["p2_mar"].Value));
                // The (S) tag marks the after-sales visit, shown with its own id 7554 instead of
                // the order number.
                Assert.Equal("(S) 7554\nMARTIN LEA", r.Cells["st_mer"].Value.ToString());
                Assert.Equal(5, Convert.ToInt32(r.Cells["p4_mer"].Value));
            }
            finally
            {
                f.Dispose();
                BraleZo.GestionCommerciale.habitat.Class_habitat.habitat_center = centre;
            }
        }

        [Fact]
        public void Cession_d_immobilisation_montre_le_taux_de_tva_de_son_code()
        {
            b.Executer("delete from immobilisation where immo_code='IMMO55'");
            // Comme Form_saisie_fac_FG_immos : le code TVA de la ligne de facture (1 : 20 %).
            b.Executer("insert into immobilisation (immo_code,immo_libelle_immo,immo_date_acquis,immo_valeur_achat_ttc,immo_valeur_a_amortir,immo_amorti,immo_taux_tva) " +
                "values ('IMMO55','CAMION','20260105',36000,30000,0,1)");
            // The label is checked under fr-FR, and the earlier culture is restored afterwards.
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // The label is read right after construction, without showing the form, and must
                // give the rate of the code stored in immo_taux_tva rather than the stored 1.
                using (var f = new BraleZo.ComptaPaye.COMPTA.Form_cession_immo("IMMO55"))
                    Assert.Equal("TVA 20%", ((Infragistics.Win.Misc.UltraLabel)Prive(f, "taux_tva_ultraLabel7")).Text);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Base_posee_avec_les_anciens_types_convertie_au_demarrage()
        {
            // Les types d'avant, avec ce qu'une base a pu en garder.
            b.Executer("delete from jour_pose_supplementaire; delete from bl_ardp; delete from immobilisation where immo_code='IMMO55A'");
            // Reverts three columns to older types, adds obsolete fcp_ columns and drops a table,
            // so that Maj has to convert, remove and recreate them.
            b.Executer("alter table jour_pose_supplementaire alter column jps_poseur_1 nvarchar(255)");
            b.Executer("alter table immobilisation alter column immo_taux_tva decimal(18,6)");
            b.Executer("alter table bl_ardp alter column bla_fac int");
            b.Executer("alter table client_fac_periodique add fcp_cli int, fcp_date datetime, fcp_id int, fcp_num_fac int, fcp_type nvarchar(255)");
            b.Executer("drop table j_prix_article_fidele");
            // Values in the old types: text '3' must come out as smallint 3, and decimal 1.000000
            // as tinyint 1.
            b.Executer("insert into jour_pose_supplementaire (jps_bc,jps_date,jps_poseur_1) values (7555,'20260310','3')");
            b.Executer("insert into immobilisation (immo_code,immo_taux_tva) values ('IMMO55A',1.000000)");

            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);

            // Reads a column's SQL type from information_schema; ?. gives null when Valeur returns
            // null, so a missing column fails the equality checks.
            Func<string, string, string> type = (t, c) => b.Valeur("select data_type from information_schema.columns where table_name='" + t + "' and column_name='" + c + "'")?.ToString();
            Assert.Equal("smallint", type("jour_pose_supplementaire", "jps_poseur_1"));
            Assert.Equal("tinyint", type("immobilisation", "immo_taux_tva"));
            Assert.Equal("nvarchar", type("bl_ardp", "bla_fac"));
            Assert.Equal(0, Convert.ToInt32(b.Valeur("select count(*) from information_schema.columns where table_name='client_fac_periodique' and column_name like 'fcp%'")));
            // The dropped table must exist again after Maj, with jpaf_puvttc as nvarchar.
            Assert.Equal("nvarchar", type("j_prix_article_fidele", "jpaf_puvttc"));
            Assert.Equal(3, Convert.ToInt32(b.Valeur("select jps_poseur_1 from jour_pose_supplementaire where jps_bc=7555")));
            Assert.Equal("1", b.Valeur("select immo_taux_tva from immobilisation where immo_code='IMMO55A'").ToString());
        }

        [Fact]
        public void Reprise_d_une_base_anterieure_garde_comptes_de_charge_motifs_de_sortie_et_stocks()
        {
            // Une base d'avant (version 316), avec la clé des motifs de sortie que la reprise retire puis remet.
            b.Executer("delete from famille where fam_id in (7561,7562); delete from emploi where emp_num_sala=7561; delete from stock_article where sa_art=7561; delete from code_sortie");
            // cs_code is made nvarchar not null so that it can carry the primary key declared
            // next.
            b.Executer("alter table code_sortie alter column cs_code nvarchar(255) not null");
            b.Executer("alter table code_sortie add constraint code_sortie_pk primary key (cs_code)");
            // '059' must stay, '008' must become '031', and '013' must be cleared to NULL, as the
            // asserts at the end check.
            b.Executer("insert into code_sortie (cs_code,cs_libelle) values ('059','démission'),('008','fin de CDD'),('013','ancien motif')");
            b.Executer("alter table emploi add constraint emploi_ref_sortie foreign key (emp_code_motif) references code_sortie (cs_code)");
            // Une famille au compte de produit de 6 chiffres ; une autre à normaliser, dont le compte de charge l'est déjà.
            b.Executer("insert into famille (fam_id,fam_libelle,fam_poste_produit,fam_poste_charge) values (7561,'COURT',706100,601000),(7562,'LIVRES',70612345,60100000)");
            // Une démission (toujours valable), une fin de CDD (ancien code), un motif qui n'existe plus.
            b.Executer("insert into emploi (emp_id,emp_num_sala,emp_code_motif) values (1,7561,'059'),(2,7561,'008'),(3,7561,'013')");
            // Un stock en référence 0 sans ligne sans référence.
            b.Executer("insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte) values (1,7561,0,5)");
            // Version 316 is the only row left in version, so Maj takes the base as that version;
            // afterwards the highest version_bd must equal Form_maj.version_bd.
            b.Executer("delete from version; insert into version (version_bd,version_prog,version_date) values (316,124,'20260101')");
            int poste = BraleZo.ComptaPaye.Class_parametres._num_poste;
            // Un poste autre que 0 : pas d'écran de renumérotation des écritures.
            BraleZo.ComptaPaye.Class_parametres._num_poste = 1;
            try
            {
                ClassBD bd = b.Bd();
                Form_maj.Maj(ref bd);
            }
            finally
            {
                // The post number is static and is restored even when Maj throws.
                BraleZo.ComptaPaye.Class_parametres._num_poste = poste;
            }

            Assert.Equal(Form_maj.version_bd, Convert.ToInt32(b.Valeur("select max(version_bd) from version")));
            // Family 7561 keeps its six-digit product account 706100 and its charge account 601000
            // unchanged.
            Assert.Equal("706100 601000", b.Valeur("select convert(varchar(10),fam_poste_produit)+' '+convert(varchar(10),fam_poste_charge) from famille where fam_id=7561"));
            // Family 7562 traced: product account 70612345 comes out as 70612300, while charge
            // account 60100000 is kept as it was.
            Assert.Equal("70612300 60100000", b.Valeur("select convert(varchar(10),fam_poste_produit)+' '+convert(varchar(10),fam_poste_charge) from famille where fam_id=7562"));
            Assert.Equal("059", b.Valeur("select emp_code_motif from emploi where emp_num_sala=7561 and emp_id=1"));
            Assert.Equal("031", b.Valeur("select emp_code_motif from emploi where emp_num_sala=7561 and emp_id=2"));
            Assert.Equal(DBNull.Value, b.Valeur("select emp_code_motif from emploi where emp_num_sala=7561 and emp_id=3"));
            // The foreign key from emploi to code_sortie must exist again after the codes are
            // changed.
            Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from information_schema.table_constraints where constraint_name='emploi_ref_sortie'")));
            // The quantity 5 held under reference 0 must now be found under a null reference.
            Assert.Equal(5m, Convert.ToDecimal(b.Valeur("select coalesce(sum(sa_qte),0) from stock_article where sa_art=7561 and sa_ref is null")));
        }

        [Fact]
        public void Demarrage_d_un_poste_en_mode_degrade_vide_les_journaux_et_garde_les_tables_en_j()
        {
            // Sur une base à lui : le mode dégradé y retire aussi les triggers.
            BraleZo.ComptaPaye.Class_var.Set_catalog(b.Catalog + "_degrade");
            bool degrade = BraleZo.ComptaPaye.Class_parametres._degrade;
            int poste = BraleZo.ComptaPaye.Class_parametres._num_poste;
            try
            {
                ClassBD bd = b.Bd();
                // First Maj in normal mode lays out the structure before any row is inserted.
                Form_maj.Maj(ref bd);
                b.Executer("insert into jaugeage (jaug_date,jaug_carburant,jaug_stk_reel) values ('20260310',1,5000)");
                b.Executer("insert into j_stock_article (jsa_stock,jsa_art,jsa_id) values (1,7563,1)");

                BraleZo.ComptaPaye.Class_parametres._degrade = true;
                BraleZo.ComptaPaye.Class_parametres._num_poste = 1;
                bd = b.Bd();
                // Second Maj with the degraded flag and post 1: jaugeage must keep its row while
                // j_stock_article must be emptied.
                Form_maj.Maj(ref bd);

                Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from jaugeage")));
                Assert.Equal(0, Convert.ToInt32(b.Valeur("select count(*) from j_stock_article")));
            }
            finally
            {
                BraleZo.ComptaPaye.Class_parametres._degrade = degrade;
                BraleZo.ComptaPaye.Class_parametres._num_poste = poste;
                // Reconnects the fixture once the two static settings are back to their earlier
                // values.
                b.Connecter();
            }
        }
    }
}

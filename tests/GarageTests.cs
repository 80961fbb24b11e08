/*
 * Tests for the garage spare-parts windows: the vehicle catalogue, the vehicles linked to a part,
 * and the part families and types. Every test shares one fixture database. The constructor points
 * the GestionCommerciale settings at that database, updates its schema with Form_maj.Maj and
 * reloads the same brands and models. Each test opens a window and reaches its private controls
 * and handlers through Prive and Appeler. Where a step asks a question or opens a dialog, it runs
 * inside Repondre. The result is checked with queries through b.Valeur, or through the grid rows
 * themselves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.GestionCommerciale.garage;
using BraleZo.GestionCommerciale.stocks.piece_detachees;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static BraleZo.Tests.ComptaPayeTests;
using Class_var = BraleZo.GestionCommerciale.Class_var;

namespace BraleZo.Tests
{
    /// <summary>
    /// Pièces détachées d'un garage : catalogue véhicules, véhicules d'une pièce, types de pièces, par leurs fenêtres.
    /// </summary>
    public class GarageTests : IClassFixture<BaseComptaPaye>
    {
        /// <summary>
        /// A single fixture serves the whole class, so rows written by one test stay in the
        /// database; the vehicle tables are cleared and seeded again in the constructor.
        /// </summary>
        private readonly BaseComptaPaye b;

        /// <summary>
        /// xUnit builds a new instance for each test, so this seeding runs before every test. The
        /// server, instance and catalog are set before b.Bd() and Form_maj.Maj run.
        /// </summary>
        public GarageTests(BaseComptaPaye b)
        {
            this.b = b;
            Class_var.Set_type("sql");
            Class_var.Set_serveur("127.0.0.1");
            Class_var.Set_instance("SQLEXPRESS");
            Class_var.Set_catalog(b.Catalog);
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);
            BraleZo.RecupErreur.ClassErreur.affiche_messagebox = false;
            // RENAULT (CLIO IV, MEGANE III, et sous CLIO IV le sous-modèle 1.5 DCI), PEUGEOT (308 SW).
            b.Executer("delete from veh_marque; delete from veh_modele; delete from prop_piece_auto_vehicule");
            // RENAULT has id 3 and PEUGEOT id 2, so a brand added later is expected to get id 4.
            // Model 4 has vmo_modele '1', which makes 1.5 DCI a sub-model of CLIO IV (vmo_id 1).
            b.Executer("insert into veh_marque (vm_id,vm_libelle) values (3,'RENAULT'),(2,'PEUGEOT')");
            b.Executer("insert into veh_modele (vmo_id,vmo_libelle,vmo_marque,vmo_modele) values (1,'CLIO IV',3,null),(2,'MEGANE III',3,null),(3,'308 SW',2,null),(4,'1.5 DCI',3,'1')");
        }

        /// <summary>
        /// First throws if no brand row has this label. Labels are compared through ToString on the
        /// cell value.
        /// </summary>
        private static UltraGridRow Marque(UltraGrid g, string libelle)
        {
            return g.Rows.First(r => r.Cells["vm_libelle"].Value.ToString() == libelle);
        }

        [Fact]
        public void Catalogue_vehicules_chaque_marque_liste_ses_modeles_choisis_par_double_clic()
        {
            var f = new Form_catalogue_veh(false);
            try
            {
                f.Show();
                var g = (UltraGrid)Prive(f, "ultraGrid1");
                var modeles = Marque(g, "RENAULT").ChildBands["veh_modele_ref_marque"].Rows;
                // le sous-modèle est montré sous son modèle, pas sous la marque
                Assert.Equal("CLIO IV,MEGANE III", string.Join(",", modeles.Where(r => !r.Hidden).Select(r => r.Cells["vmo_libelle"].Value)));
                Assert.Equal("1.5 DCI", modeles[0].ChildBands["veh_modele_ref_modele"].Rows.Single().Cells["vmo_libelle"].Value);

                UltraGridRow sw = Marque(g, "PEUGEOT").ChildBands["veh_modele_ref_marque"].Rows.Single();
                // The row is made both active and selected before the private double-click handler
                // is called directly, as a real double-click would leave it.
                sw.Activate();
                sw.Selected = true;
                Appeler(f, "ultraGrid1_DoubleClickRow", g, new DoubleClickRowEventArgs(sw, RowArea.Cells));

                Assert.Equal(DialogResult.OK, f.DialogResult);
                // 3 is the vmo_id of 308 SW, so the selected model id comes from the
                // double-clicked child row.
                Assert.Equal(3, f._modele_sel);
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Catalogue_vehicules_marque_ajoutee_sous_le_tri_par_libelle()
        {
            var f = new Form_catalogue_veh(true);
            try
            {
                f.Show();
                var g = (UltraGrid)Prive(f, "ultraGrid1");
                // Marque (F1), CITROEN tapé où la fenêtre met le curseur.
                Appeler(f, "ajout_marque");
                g.ActiveCell.Value = "CITROEN";
                Appeler(f, "enr_toolStripButton1_Click", null, EventArgs.Empty);

                // CITROEN takes id 4, one above the highest seeded id. RENAULT keeps id 3 and
                // model 1 still points to brand 3, so sorting by label did not renumber any brand.
                // The count of 3 is PEUGEOT, RENAULT and CITROEN.
                Assert.Equal("CITROEN", b.Valeur("select vm_libelle from veh_marque where vm_id=4"));
                Assert.Equal("RENAULT", b.Valeur("select vm_libelle from veh_marque where vm_id=3"));
                Assert.Equal(3, Convert.ToInt32(b.Valeur("select count(*) from veh_marque")));
                Assert.Equal(3, Convert.ToInt32(b.Valeur("select vmo_marque from veh_modele where vmo_id=1")));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Vehicules_d_une_piece_ajoutes_et_supprimes_enregistres()
        {
            // FILT-01 va sur CLIO IV et 308 SW.
            b.Executer("insert into prop_piece_auto_vehicule (ppav_art,ppav_modele) values (7801,1),(7801,3)");
            // Article 7801 starts linked to models 1 (CLIO IV) and 3 (308 SW).
            var f = new Form_prop_piece_vehicule(false);
            try
            {
                var bouton = new ToolStripDropDownButton();
                f.charger_article(7801, "FILT-01", ref bouton);
                var g = (UltraGrid)Prive(f, "ultraGrid");
                // 308 SW supprimé (Oui à la question), MEGANE III choisi au catalogue par double-clic.
                Repondre(() => g.Rows.First(r => r.Cells["Modèle"].Value.ToString() == "308 SW").Delete());
                // The predicate returns false for any window other than the catalogue.
                Repondre(() => Appeler(f, "ajout_modele"), fen =>
                {
                    var cata = fen as Form_catalogue_veh;
                    if (cata == null) return false;
                    try
                    {
                        var gc = (UltraGrid)Prive(cata, "ultraGrid1");
                        UltraGridRow megane = Marque(gc, "RENAULT").ChildBands["veh_modele_ref_marque"].Rows.First(r => r.Cells["vmo_libelle"].Value.ToString() == "MEGANE III");
                        megane.Activate();
                        megane.Selected = true;
                        Appeler(cata, "ultraGrid1_DoubleClickRow", gc, new DoubleClickRowEventArgs(megane, RowArea.Cells));
                    }
                    finally
                    {
                        // If the double-click left no result, Cancel is set so the modal catalogue
                        // still closes.
                        if (cata.DialogResult == DialogResult.None) cata.DialogResult = DialogResult.Cancel;
                    }
                    return true;
                });
                Appeler(f, "enr_toolStripButton1_Click", null, EventArgs.Empty);

                // Two links remain, both among models 1 and 2: 308 SW was removed and MEGANE III
                // (id 2) was added.
                Assert.Equal(2, Convert.ToInt32(b.Valeur("select count(*) from prop_piece_auto_vehicule where ppav_art=7801")));
                Assert.Equal(2, Convert.ToInt32(b.Valeur("select count(*) from prop_piece_auto_vehicule where ppav_art=7801 and ppav_modele in (1,2)")));
                // enregistré sans erreur, la liste « Véhicules » de la fiche refaite depuis la grille
                Assert.Equal("CLIO IV,MEGANE III", string.Join(",", bouton.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text)));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Types_de_pieces_familles_sous_familles_et_types_ajoutes_modifies_supprimes()
        {
            // Families, sub-families and types are seeded with ids 1 and 2, so each new row is
            // expected to get id 3.
            b.Executer("delete from piece_famille; delete from piece_sous_famille; delete from piece_type");
            b.Executer("insert into piece_famille (pf_id,pf_libelle) values (1,'FREINAGE'),(2,'FILTRATION')");
            b.Executer("insert into piece_sous_famille (psf_id,psf_libelle,psf_famille) values (1,'PLAQUETTES',1),(2,'FILTRES',2)");
            b.Executer("insert into piece_type (pt_id,pt_libelle,pt_sous_famille) values (1,'PLAQUETTES DE FREIN',1),(2,'FILTRE A HUILE',2)");
            var f = new Form_grille_type_piece(false);
            try
            {
                f.Show();
                var g = (UltraGrid)Prive(f, "ultraGrid1");
                // Famille (F1), Sous-famille (F2), Type (F3), chacun tapé où la fenêtre met le curseur.
                foreach (var saisie in new[] { "nvo_fam:ECLAIRAGE", "nvo_sous_fam:AMPOULES", "nvo_typ:AMPOULE H7" })
                {
                    Appeler(f, saisie.Split(':')[0]);
                    g.ActiveCell.Value = saisie.Split(':')[1];
                }
                // FILTRE A HUILE renommé, PLAQUETTES DE FREIN supprimé (Oui à la question).
                UltraGridRow freinage = g.Rows.First(r => r.Cells["pf_libelle"].Value.ToString() == "FREINAGE");
                UltraGridRow filtration = g.Rows.First(r => r.Cells["pf_libelle"].Value.ToString() == "FILTRATION");
                // The path is family, then first sub-family, then first type: under FILTRATION
                // that is FILTRE A HUILE, pt_id 2.
                filtration.ChildBands[0].Rows[0].ChildBands[0].Rows[0].Cells["pt_libelle"].Value = "FILTRE A AIR";
                Repondre(() => freinage.ChildBands[0].Rows[0].ChildBands[0].Rows[0].Delete());
                Appeler(f, "enr_toolStripButton1_Click", null, EventArgs.Empty);

                Assert.Equal(3, Convert.ToInt32(b.Valeur("select psf_famille from piece_sous_famille where psf_id=3 and psf_libelle='AMPOULES'")));
                Assert.Equal(3, Convert.ToInt32(b.Valeur("select pt_sous_famille from piece_type where pt_id=3 and pt_libelle='AMPOULE H7'")));
                Assert.Equal("ECLAIRAGE", b.Valeur("select pf_libelle from piece_famille where pf_id=3"));
                Assert.Equal("FILTRE A AIR", b.Valeur("select pt_libelle from piece_type where pt_id=2"));
                // PLAQUETTES DE FREIN (pt_id 1) is gone after the confirmed delete and the save.
                Assert.Equal(0, Convert.ToInt32(b.Valeur("select count(*) from piece_type where pt_id=1")));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Catalogue_vehicules_recherche_par_modele_ne_garde_que_les_marques_du_modele()
        {
            var f = new Form_catalogue_veh(true);
            try
            {
                f.Show();
                var g = (UltraGrid)Prive(f, "ultraGrid1");
                // « 308 » tapé dans la recherche par modèle.
                ((Infragistics.Win.UltraWinEditors.UltraTextEditor)Prive(f, "modele_ultraTextEditor1")).Text = "308";
                // The TextChanged handler is called explicitly after Text is set. Only PEUGEOT has
                // a model matching "308", so it is the only brand row left.
                Appeler(f, "modele_ultraTextEditor1_TextChanged", null, EventArgs.Empty);
                Assert.Equal("PEUGEOT", string.Join(",", g.Rows.Select(r => r.Cells["vm_libelle"].Value)));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Fiche_vehicule_fleche_bas_sans_ligne_active_active_la_premiere_ligne()
        {
            // Two vehicles for client 1, on models 1 and 3.
            b.Executer("delete from vehicule_cli; insert into vehicule_cli (vc_cli,vc_id,vc_immat,vc_modele) values (1,1,'AB-123-CD',1),(1,2,'EF-456-GH',3)");
            var f = new Form_fiche_vehicule();
            try
            {
                f.Show();
                var g = (UltraGrid)Prive(f, "rech_ultraGrid");
                // With no active row, the Down key in the search editor is expected to activate
                // the first grid row.
                g.ActiveRow = null;
                Appeler(f, "recherche_ultraTextEditor_KeyDown", null, new KeyEventArgs(Keys.Down));
                Assert.Same(g.Rows[0], g.ActiveRow);
            }
            finally
            {
                f.Dispose();
            }
        }
    }
}

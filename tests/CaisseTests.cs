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
            nombres[0] = 1;
            nombres[3] = 3;
            nombres[9] = 4;
            nombres[14] = 7;
            nombres[15] = 2;
            Assert.Equal(500M + 150M + 2M + 0.07M + 10M + 12.30M + 8M, Form_billetage_2.Total(nombres, 12.30M, 8M));
            Assert.Equal(0M, Form_billetage_2.Total(new int[Form_billetage_2.valeurs.Length], 0M, 0M));
        }

        [Fact]
        public void Poste_418_d_un_client_depuis_son_poste_411()
        {
            Assert.Equal(41800023, BraleZo.GestionCommerciale.Class_client_credit.CalculerPoste418(23, 41100023));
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

        public CaisseMoisTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Connecter();
            BraleZo.BD.ClassBD bd = b.Bd();
            BraleZo.ComptaPaye.DIVERS.Form_maj.Maj(ref bd);
            BraleZo.RecupErreur.ClassErreur.affiche_messagebox = false;
            BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
            BraleZo.GestionCommerciale.Class_params.Charger_params();
            BraleZo.Utilisateur.Class_user._id = 1;
        }

        private static object Prive(object o, string champ)
        {
            return o.GetType().GetField(champ, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static object Appeler(object o, string methode, params object[] args)
        {
            return o.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void Cheque_verse_en_banque_sort_du_portefeuille()
        {
            b.Executer("delete from cheque_encaiss; delete from mvt_caisse; delete from caisse; delete from banque_societe");
            b.Executer("insert into caisse (cais_id,cais_fin,cais_arrete) values (12,'20261130 18:00','O')");
            b.Executer("insert into banque_societe (bs_id,bs_nom,bs_poste,bs_journal) values (1,'BNP',51210000,'BQ')");
            // Comme ClassVente.Enregistrer : le chèque de la vente (n° poste × 10^14 + yyMMddhhmmss × 10 + rang), dans la caisse 12.
            b.Executer("insert into cheque_encaiss (ch_id,ch_date,ch_montant,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_traite,ch_caisse,ch_ordre,ch_agence) " +
                "values (2611301000001,'20261130 10:00',10.90,0,'DUPONT','BNP','1234567','N','N',12,1,1)");
            var f = new BraleZo.GestionCommerciale.caisse.mvts.Form_versement_banque(12, false);
            try
            {
                f.Show();
                ((System.Windows.Forms.RadioButton)Prive(f, "cheques_radioButton")).PerformClick();
                var g = (System.Windows.Forms.DataGridView)Prive(f, "cheques_dataGridView");
                Assert.Single(g.Rows);
                // Un clic sur la case : la grille la coche (en édition) puis lève CellContentClick.
                g.CurrentCell = g.Rows[0].Cells["verser"];
                typeof(System.Windows.Forms.DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(g, new object[] { new System.Windows.Forms.DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 0) });
                Assert.Equal("10.90", ((System.Windows.Forms.TextBox)Prive(f, "montant_textBox")).Text.Replace(",", "."));
                ((System.Windows.Forms.Button)Prive(f, "valider_button")).PerformClick();
            }
            finally
            {
                f.Dispose();
            }
            Assert.Equal(10.90m, Convert.ToDecimal(b.Valeur("select mc_montant from mvt_caisse where mc_code='V'")));
            Assert.Equal(12, Convert.ToInt32(b.Valeur("select ch_caisse_sortie from cheque_encaiss where ch_id=2611301000001")));
        }
    }
}

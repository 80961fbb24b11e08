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
}

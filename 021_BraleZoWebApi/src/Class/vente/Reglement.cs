/*
 * One payment line built from public fields; libelle starts as an empty string rather than null.
 */
namespace BraleZo.WebApi.Class.vente
{
    public class Reglement
    {
        public int mode;

        public decimal montant;

        public decimal a_rendre;

        public bool portefeuille;

        public int ordre;

        public string libelle = "";
    }
}

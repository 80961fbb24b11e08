namespace BraleZo.Autogest
{
    /// <summary>
    /// Une option diverse d'une réservation (ligne de reservation_option_divers) : son code, son
    /// libellé, son taux de TVA et son montant TTC ; ht et en_ttc comme l'appelant les donne.
    /// </summary>
    public class Option_divers
    {
        public int id;
        public string libelle;
        public int tva;
        public decimal ht;
        public bool en_ttc;
        public decimal ttc;

        public Option_divers(int id, string libelle, int tva, decimal ht, bool en_ttc, decimal ttc)
        {
            this.id = id;
            this.libelle = libelle;
            this.tva = tva;
            this.ht = ht;
            this.en_ttc = en_ttc;
            this.ttc = ttc;
        }
    }
}

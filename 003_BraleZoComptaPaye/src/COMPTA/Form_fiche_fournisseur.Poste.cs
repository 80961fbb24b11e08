namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_fiche_fournisseur
    {
        /// <summary>
        /// Compte du fournisseur enregistré (fourn_poste), que le règlement fournisseur de la caisse reprend.
        /// </summary>
        public int poste_fourn { get { return _fourn_poste; } }
    }
}

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_fiche_fournisseur
    {
        /// <param name="modif">comme Form_fiche_fournisseur(bool)</param>
        /// <param name="creation">ouverture pour créer le fournisseur qui manque (la fiche article
        /// reprend _fourn_id quand la fenêtre rend OK)</param>
        public Form_fiche_fournisseur(bool modif, bool creation)
            : this(modif)
        {
        }

        /// <summary>Nom du fournisseur enregistré (les fiches SAV le reprennent quand la fenêtre rend OK).</summary>
        public string nom_fourn { get { return nom_textBox.Text.Trim(); } }
    }
}

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Saisie d'une ligne de commentaire du document de vente (comm).
    /// </summary>
    public class FormSaisieCommentaire : FormCommentaire
    {
        public FormSaisieCommentaire() : base("Commentaire", "Commentaire :", "Vous devez entrer un commentaire !")
        {
        }

        public string comm { get { return raison; } }
    }
}

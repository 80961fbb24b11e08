namespace BraleZo.RecupErreur
{
    /// <summary>
    /// Étape où une erreur a été relevée, ajoutée en nombre aux messages du journal.
    /// </summary>
    public enum Fonction
    {
        CreationForm = 1
    }
}

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Le commercial (table commercial) de l'utilisateur connecté ; 0 quand l'utilisateur n'en est
    /// pas un.
    /// </summary>
    public static class Class_commercial
    {
        public static int cm_id;
    }
}

namespace BraleZo.VerifUnSeulProc
{
    /// <summary>
    /// Version du programme en marche, que les fenêtres citent dans le contexte de leurs erreurs.
    /// </summary>
    public static class Params_VUSP
    {
        public static string versCourant
        {
            get { return Outils.VersionProgramme; }
        }
    }
}
